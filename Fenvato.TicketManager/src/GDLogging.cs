/*
 * Modal dialog that asks the user to confirm a configuration file path. It shows the caller's
 * message above a path box, and the path can be replaced through an .ini file browser. Yes closes
 * the dialog with OK, while No, as the cancel button, closes it with Cancel; the caller then reads
 * Filename. The backup checkbox is created but disabled and hidden.
 */
using System;
using System.Windows.Forms;

namespace Fenvato.TicketManager
{
    public class GDLogging : System.Windows.Forms.Form
    {
		private string _configurationFilePathname;

		#region UI

		private System.ComponentModel.IContainer components;
		private Button bCancel;
		private Button bOk;
		private Label label2;
		private System.Windows.Forms.TextBox tbFile1;
		private Button bBrowse1;
		private Label lInfo;
		private CheckBox cbMakeBackupFirst;
		private Label label1;

		/// <summary>
		/// The text argument replaces the designer's label text, and the path is kept until Load so
		/// that it can overwrite the default in the text box.
		/// </summary>
		public GDLogging(string configurationFilePathname, string text)
		{
			InitializeComponent();
			lInfo.Text = text;
			_configurationFilePathname = configurationFilePathname;
		}

		/// <summary>
		/// Returns the box's current text whatever button closed the dialog, so callers must check
		/// DialogResult first.
		/// </summary>
		public string Filename { get { return tbFile1.Text; } }

		private void bOk_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// A null or empty path leaves the designer's default path in place.
		/// </summary>
		private void GDLogging_Load(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(_configurationFilePathname))
				tbFile1.Text = _configurationFilePathname;
		}

		/// <summary>
		/// Only an OK from the file dialog changes the path; cancelling keeps the previous text.
		/// </summary>
		private void bBrowse1_Click(object sender, EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.InitialDirectory = @"c:\fp\machine";
			ofd.Filter = "Ini files (*.ini)|*.ini|All files (*.*)|*.*";
			ofd.FilterIndex = 1;
			ofd.RestoreDirectory = true;
			ofd.Title = "Choose the configuration file to be changed:";
			if (ofd.ShowDialog() == DialogResult.OK)
				tbFile1.Text = ofd.FileName;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows.Forms designer generated code

		#region Initialize Component
		#region (not)Visual Studio .NET generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.bCancel = new System.Windows.Forms.Button();
			this.bOk = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.tbFile1 = new System.Windows.Forms.TextBox();
			this.bBrowse1 = new System.Windows.Forms.Button();
			this.lInfo = new System.Windows.Forms.Label();
			this.cbMakeBackupFirst = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// bCancel
			// 
			this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bCancel.Location = new System.Drawing.Point(234, 124);
			this.bCancel.Name = "bCancel";
			this.bCancel.Size = new System.Drawing.Size(75, 23);
			this.bCancel.TabIndex = 0;
			this.bCancel.Text = "No";
			this.bCancel.UseVisualStyleBackColor = true;
			// 
			// bOk
			// 
			this.bOk.Location = new System.Drawing.Point(153, 124);
			this.bOk.Name = "bOk";
			this.bOk.Size = new System.Drawing.Size(75, 23);
			this.bOk.TabIndex = 1;
			this.bOk.Text = "Yes";
			this.bOk.UseVisualStyleBackColor = true;
			this.bOk.Click += new System.EventHandler(this.bOk_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(13, 65);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Configuration file:";
			// 
			// tbFile1
			// 
			this.tbFile1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tbFile1.Location = new System.Drawing.Point(107, 62);
			this.tbFile1.Name = "tbFile1";
			this.tbFile1.Size = new System.Drawing.Size(257, 20);
			this.tbFile1.TabIndex = 5;
			this.tbFile1.Text = "c:\\fp\\machine\\dat32com.ini";
			// 
			// bBrowse1
			// 
			this.bBrowse1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bBrowse1.Location = new System.Drawing.Point(370, 60);
			this.bBrowse1.Name = "bBrowse1";
			this.bBrowse1.Size = new System.Drawing.Size(75, 23);
			this.bBrowse1.TabIndex = 4;
			this.bBrowse1.Text = "Browse";
			this.bBrowse1.UseVisualStyleBackColor = true;
			this.bBrowse1.Click += new System.EventHandler(this.bBrowse1_Click);
			// 
			// lInfo
			// 
			this.lInfo.AutoSize = true;
			this.lInfo.Location = new System.Drawing.Point(12, 9);
			this.lInfo.Name = "lInfo";
			this.lInfo.Size = new System.Drawing.Size(32, 13);
			this.lInfo.TabIndex = 7;
			this.lInfo.Text = "File1:";
			this.lInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// cbMakeBackupFirst
			// 
			this.cbMakeBackupFirst.AutoSize = true;
			this.cbMakeBackupFirst.Enabled = false;
			this.cbMakeBackupFirst.Location = new System.Drawing.Point(417, 93);
			this.cbMakeBackupFirst.Name = "cbMakeBackupFirst";
			this.cbMakeBackupFirst.Size = new System.Drawing.Size(146, 17);
			this.cbMakeBackupFirst.TabIndex = 8;
			this.cbMakeBackupFirst.Text = "Make a backup copy first";
			this.cbMakeBackupFirst.UseVisualStyleBackColor = true;
			this.cbMakeBackupFirst.Visible = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(121, 85);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(223, 13);
			this.label1.TabIndex = 9;
			this.label1.Text = "(You might want to make a back-up copy first)";
			// 
			// GDLogging
			// 
			this.AcceptButton = this.bOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.bCancel;
			this.ClientSize = new System.Drawing.Size(463, 159);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cbMakeBackupFirst);
			this.Controls.Add(this.lInfo);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.tbFile1);
			this.Controls.Add(this.bBrowse1);
			this.Controls.Add(this.bOk);
			this.Controls.Add(this.bCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(479, 197);
			this.MinimumSize = new System.Drawing.Size(468, 156);
			this.Name = "GDLogging";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Ticketing Manager Installation - Elsavan Desktop Logging";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.GDLogging_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion

		#endregion

		#endregion
    }
}
