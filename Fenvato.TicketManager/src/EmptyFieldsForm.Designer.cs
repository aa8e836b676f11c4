using System.Windows.Forms;
using System.Drawing;
namespace Fenvato.TicketManager
{
    partial class EmptyFieldsForm
    {                
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private class coordinates {
            public int row;
            public int column;
        }

        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bOK;        
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lFopLine2;
        private System.Windows.Forms.Label lFopLine3;
        private System.Windows.Forms.TextBox tbFopLine3;
        private System.Windows.Forms.TextBox tbFopLine2;
        private System.Windows.Forms.TextBox tbFopLine1;
        private System.Windows.Forms.ComboBox cbFormOfPayment;
        private System.Windows.Forms.Label lFOP;       
        private System.Windows.Forms.Label lFopLine1;
        private System.Windows.Forms.Label lHeader;
        private System.Windows.Forms.TableLayoutPanel tplFields;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.bCancel = new System.Windows.Forms.Button();
            this.bOK = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tplFields = new System.Windows.Forms.TableLayoutPanel();
            this.lFopLine2 = new System.Windows.Forms.Label();
            this.lFopLine3 = new System.Windows.Forms.Label();
            this.tbFopLine3 = new System.Windows.Forms.TextBox();
            this.tbFopLine2 = new System.Windows.Forms.TextBox();
            this.tbFopLine1 = new System.Windows.Forms.TextBox();
            this.cbFormOfPayment = new System.Windows.Forms.ComboBox();
            this.lFOP = new System.Windows.Forms.Label();
            this.lFopLine1 = new System.Windows.Forms.Label();
            this.lHeader = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.Location = new System.Drawing.Point(743, 513);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 10;
            this.bCancel.Text = "Cancel";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // bOK
            // 
            this.bOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOK.Location = new System.Drawing.Point(662, 513);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 11;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.tplFields);
            this.panel1.Location = new System.Drawing.Point(12, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(806, 351);
            this.panel1.TabIndex = 9;
            // 
            // tplFields
            // 
            this.tplFields.AutoScroll = true;
            this.tplFields.AutoSize = true;
            this.tplFields.BackColor = System.Drawing.SystemColors.Control;            
            this.tplFields.ColumnCount = 6;
            this.tplFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tplFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tplFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tplFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tplFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tplFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tplFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tplFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tplFields.Location = new System.Drawing.Point(0, 0);
            this.tplFields.Name = "tplFields";
            this.tplFields.RowCount = 1;
            this.tplFields.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 345F));
            this.tplFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 345F));
            this.tplFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 345F));
            this.tplFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 345F));
            this.tplFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 345F));
            this.tplFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 345F));
            this.tplFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 345F));
            this.tplFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 345F));
            this.tplFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 345F));
            this.tplFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 345F));
            this.tplFields.Size = new System.Drawing.Size(806, 351);
            this.tplFields.TabIndex = 3;
            // 
            // lFopLine2
            // 
            this.lFopLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.lFopLine2.AutoSize = true;
            this.lFopLine2.Location = new System.Drawing.Point(257, 450);
            this.lFopLine2.Name = "lFopLine2";
            this.lFopLine2.Size = new System.Drawing.Size(38, 13);
            this.lFopLine2.TabIndex = 57;
            this.lFopLine2.Text = "Expiry:";
            this.lFopLine2.Visible = false;
            // 
            // lFopLine3
            // 
            this.lFopLine3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.lFopLine3.AutoSize = true;
            this.lFopLine3.Location = new System.Drawing.Point(436, 450);
            this.lFopLine3.Name = "lFopLine3";
            this.lFopLine3.Size = new System.Drawing.Size(62, 13);
            this.lFopLine3.TabIndex = 56;
            this.lFopLine3.Text = "Auth. code:";
            this.lFopLine3.Visible = false;
            // 
            // tbFopLine3
            // 
            this.tbFopLine3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.tbFopLine3.Location = new System.Drawing.Point(504, 447);
            this.tbFopLine3.Name = "tbFopLine3";
            this.tbFopLine3.Size = new System.Drawing.Size(81, 20);
            this.tbFopLine3.TabIndex = 55;
            this.tbFopLine3.Visible = false;
            // 
            // tbFopLine2
            // 
            this.tbFopLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.tbFopLine2.Location = new System.Drawing.Point(342, 447);
            this.tbFopLine2.Name = "tbFopLine2";
            this.tbFopLine2.Size = new System.Drawing.Size(80, 20);
            this.tbFopLine2.TabIndex = 54;
            this.tbFopLine2.Visible = false;
            // 
            // tbFopLine1
            // 
            this.tbFopLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.tbFopLine1.Location = new System.Drawing.Point(342, 422);
            this.tbFopLine1.Name = "tbFopLine1";
            this.tbFopLine1.Size = new System.Drawing.Size(243, 20);
            this.tbFopLine1.TabIndex = 53;
            this.tbFopLine1.Visible = false;
            // 
            // cbFormOfPayment
            // 
            this.cbFormOfPayment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.cbFormOfPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormOfPayment.FormattingEnabled = true;
            this.cbFormOfPayment.Location = new System.Drawing.Point(104, 422);
            this.cbFormOfPayment.Name = "cbFormOfPayment";
            this.cbFormOfPayment.Size = new System.Drawing.Size(94, 21);
            this.cbFormOfPayment.TabIndex = 52;
            this.cbFormOfPayment.SelectedIndexChanged += new System.EventHandler(this.cbFormOfPayment_SelectedIndexChanged);
            // 
            // lFOP
            // 
            this.lFOP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.lFOP.AutoSize = true;
            this.lFOP.Location = new System.Drawing.Point(12, 418);
            this.lFOP.Name = "lFOP";
            this.lFOP.Size = new System.Drawing.Size(86, 26);
            this.lFOP.TabIndex = 51;
            this.lFOP.Text = "Full amount\r\nform of Payment:";
            this.lFOP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lFopLine1
            // 
            this.lFopLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.lFopLine1.AutoSize = true;
            this.lFopLine1.Location = new System.Drawing.Point(257, 424);
            this.lFopLine1.Name = "lFopLine1";
            this.lFopLine1.Size = new System.Drawing.Size(10, 13);
            this.lFopLine1.TabIndex = 58;
            this.lFopLine1.Text = ".";
            this.lFopLine1.Visible = false;
            // 
            // lHeader
            // 
            this.lHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lHeader.AutoSize = true;
            this.lHeader.Location = new System.Drawing.Point(267, 17);
            this.lHeader.Name = "lHeader";
            this.lHeader.Size = new System.Drawing.Size(0, 13);
            this.lHeader.TabIndex = 8;
            this.lHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EmptyFieldsForm
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(830, 548);
            this.Controls.Add(this.lFopLine1);
            this.Controls.Add(this.lFopLine2);
            this.Controls.Add(this.lFopLine3);
            this.Controls.Add(this.tbFopLine3);
            this.Controls.Add(this.tbFopLine2);
            this.Controls.Add(this.tbFopLine1);
            this.Controls.Add(this.cbFormOfPayment);
            this.Controls.Add(this.lFOP);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximumSize = new System.Drawing.Size(846, 582);
            this.MinimumSize = new System.Drawing.Size(846, 582);
            this.Name = "EmptyFieldsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Confirm or amend data";
            this.Load += new System.EventHandler(this.EmptyFieldsForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
