namespace Fenvato.TicketManager
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.etktComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.voidButton = new System.Windows.Forms.Button();
            this.revalidateButton = new System.Windows.Forms.Button();
            this.refundButton = new System.Windows.Forms.Button();
            this.manualFareBuildButton = new System.Windows.Forms.Button();
            this.exchangeButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundColourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.foregroundColourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cbShowCommands = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.textBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.ForeColor = System.Drawing.Color.Yellow;
            this.textBox1.Location = new System.Drawing.Point(12, 58);
            this.textBox1.MaximumSize = new System.Drawing.Size(465, 400);
            this.textBox1.MinimumSize = new System.Drawing.Size(465, 400);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(465, 400);
            this.textBox1.TabIndex = 1;
            this.textBox1.TabStop = false;
            // 
            // etktComboBox
            // 
            this.etktComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.etktComboBox.FormattingEnabled = true;
            this.etktComboBox.Location = new System.Drawing.Point(142, 31);
            this.etktComboBox.Name = "etktComboBox";
            this.etktComboBox.Size = new System.Drawing.Size(335, 21);
            this.etktComboBox.TabIndex = 0;
            this.etktComboBox.SelectedIndexChanged += new System.EventHandler(this.etktComboBox_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "View E-Ticket Image";
            // 
            // voidButton
            // 
            this.voidButton.Location = new System.Drawing.Point(489, 58);
            this.voidButton.Name = "voidButton";
            this.voidButton.Size = new System.Drawing.Size(117, 23);
            this.voidButton.TabIndex = 2;
            this.voidButton.Text = "&Void";
            this.voidButton.UseVisualStyleBackColor = true;
            this.voidButton.Click += new System.EventHandler(this.voidButton_Click);
            // 
            // revalidateButton
            // 
            this.revalidateButton.Location = new System.Drawing.Point(489, 87);
            this.revalidateButton.Name = "revalidateButton";
            this.revalidateButton.Size = new System.Drawing.Size(117, 23);
            this.revalidateButton.TabIndex = 3;
            this.revalidateButton.Text = "&Revalidate";
            this.revalidateButton.UseVisualStyleBackColor = true;
            this.revalidateButton.Click += new System.EventHandler(this.revalidateButton_Click);
            // 
            // refundButton
            // 
            this.refundButton.Location = new System.Drawing.Point(489, 116);
            this.refundButton.Name = "refundButton";
            this.refundButton.Size = new System.Drawing.Size(117, 23);
            this.refundButton.TabIndex = 4;
            this.refundButton.Text = "R&efund";
            this.refundButton.UseVisualStyleBackColor = true;
            this.refundButton.Click += new System.EventHandler(this.refundButton_Click);
            // 
            // manualFareBuildButton
            // 
            this.manualFareBuildButton.Location = new System.Drawing.Point(489, 145);
            this.manualFareBuildButton.Name = "manualFareBuildButton";
            this.manualFareBuildButton.Size = new System.Drawing.Size(117, 23);
            this.manualFareBuildButton.TabIndex = 5;
            this.manualFareBuildButton.Text = "&Manual Fare Build";
            this.manualFareBuildButton.UseVisualStyleBackColor = true;
            this.manualFareBuildButton.Click += new System.EventHandler(this.manualFareBuildButton_Click);
            // 
            // exchangeButton
            // 
            this.exchangeButton.Location = new System.Drawing.Point(489, 174);
            this.exchangeButton.Name = "exchangeButton";
            this.exchangeButton.Size = new System.Drawing.Size(117, 23);
            this.exchangeButton.TabIndex = 6;
            this.exchangeButton.Text = "E&xchange";
            this.exchangeButton.UseVisualStyleBackColor = true;
            this.exchangeButton.Click += new System.EventHandler(this.exchangeButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.closeButton.Location = new System.Drawing.Point(489, 435);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(117, 23);
            this.closeButton.TabIndex = 7;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(612, 24);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backgroundColourToolStripMenuItem,
            this.foregroundColourToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(97, 20);
            this.editToolStripMenuItem.Text = "Change Colors";
            // 
            // backgroundColourToolStripMenuItem
            // 
            this.backgroundColourToolStripMenuItem.Name = "backgroundColourToolStripMenuItem";
            this.backgroundColourToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.backgroundColourToolStripMenuItem.Text = "Background color";
            this.backgroundColourToolStripMenuItem.Click += new System.EventHandler(this.backgroundColourToolStripMenuItem_Click);
            // 
            // foregroundColourToolStripMenuItem
            // 
            this.foregroundColourToolStripMenuItem.Name = "foregroundColourToolStripMenuItem";
            this.foregroundColourToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.foregroundColourToolStripMenuItem.Text = "Foreground color";
            this.foregroundColourToolStripMenuItem.Click += new System.EventHandler(this.foregroundColourToolStripMenuItem_Click);
            // 
            // cbShowCommands
            // 
            this.cbShowCommands.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbShowCommands.AutoSize = true;
            this.cbShowCommands.Location = new System.Drawing.Point(591, 418);
            this.cbShowCommands.Name = "cbShowCommands";
            this.cbShowCommands.Size = new System.Drawing.Size(15, 14);
            this.cbShowCommands.TabIndex = 57;
            this.cbShowCommands.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(497, 419);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 58;
            this.label2.Text = "Show commands";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(489, 299);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(117, 23);
            this.button1.TabIndex = 59;
            this.button1.Text = "Test";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 469);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(612, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.Stretch = false;
            this.statusStrip1.TabIndex = 60;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(118, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 491);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbShowCommands);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.exchangeButton);
            this.Controls.Add(this.manualFareBuildButton);
            this.Controls.Add(this.refundButton);
            this.Controls.Add(this.revalidateButton);
            this.Controls.Add(this.voidButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.etktComboBox);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.HelpButton = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ticket Manager";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ComboBox etktComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button voidButton;
        private System.Windows.Forms.Button revalidateButton;
        private System.Windows.Forms.Button refundButton;
        private System.Windows.Forms.Button manualFareBuildButton;
        private System.Windows.Forms.Button exchangeButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backgroundColourToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem foregroundColourToolStripMenuItem;
        private System.Windows.Forms.CheckBox cbShowCommands;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    }
}
