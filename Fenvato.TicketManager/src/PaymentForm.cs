/*
 * Runs a modal dialog that asks the user for one form of payment for an additional collection and
 * exposes the answer through public properties. Each radio-button click handler checks its own
 * button, unchecks the other five and shows only the text boxes that belong to that payment type.
 * When OK is clicked, the six checked states are copied into the boolean properties, and only the
 * selected type's text boxes are copied into the string properties. The OK and Cancel buttons
 * carry DialogResult values set in InitializeComponent, so the caller can use the result of
 * ShowDialog and then read the properties.
 */
using System;

namespace Fenvato.TicketManager
{
	public class PaymentForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox ccNumberTextBox;
		private System.Windows.Forms.TextBox ccExpTextBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.TextBox freeTxtTextBox;
		private System.Windows.Forms.TextBox invNameTextBox;
		private System.Windows.Forms.RadioButton agtRadioButton;
		private System.Windows.Forms.RadioButton invoiceRadioButton;
		private System.Windows.Forms.RadioButton chequeRadioButton;
		private System.Windows.Forms.RadioButton cashRadioButton;
		private System.Windows.Forms.RadioButton freeTxtRadioButton;
		private System.Windows.Forms.RadioButton ccRadioButton;
		private System.Windows.Forms.TextBox ccAuthCodeTextBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox agtNonRefTextBox;
		/// <summary>
		/// Each flag mirrors one radio button's Checked state at the moment OK is clicked. Because
		/// the handlers uncheck the others, at most one is true, and all are false if the user
		/// clicked OK without choosing.
		/// </summary>
		private bool inv;
		private bool agtNonRef;
		private bool cash;
		private bool cheque;
		private bool creditCard;
		private bool freeText;
		/// <summary>
		/// The string fields are written only for the selected payment type. Fields for other types
		/// keep whatever they held before, which is null on a new instance.
		/// </summary>
		private string agtFreeTxt;
		private string freeTxt;
		private string invText;
		private string ccNumber;
		private string ccExpiryDate;
		private string ccAuthCode;

		public bool Inv { get => this.inv; set => this.inv = value; }
		public bool AgtNonRef { get => this.agtNonRef; set => this.agtNonRef = value; }
		public bool Cash { get => this.cash; set => this.cash = value; }
		public bool Cheque { get => this.cheque; set => this.cheque = value; }
		public bool CreditCard { get => this.creditCard; set => this.creditCard = value; }
		public bool FreeText { get => this.freeText; set => this.freeText = value; }

		public string AgtFreeTxt { get => this.agtFreeTxt; set => this.agtFreeTxt = value; }
		public string FreeTxt { get => this.freeTxt; set => this.freeTxt = value; }
		public string InvText { get => this.invText; set => this.invText = value; }
		public string CCNumber { get => this.ccNumber; set => this.ccNumber = value; }
		public string CCExpiryDate { get => this.ccExpiryDate; set => this.ccExpiryDate = value; }
		public string CCAuthCode { get => this.ccAuthCode; set => this.ccAuthCode = value; }

		private System.ComponentModel.IContainer components = null;

		public PaymentForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		/// <summary>
		/// Copies all six checked states first, because the later branches decide from those
		/// properties which text boxes to read. Cash and cheque have no text, so they set only
		/// their flag. The dialog result comes from this button's DialogResult property, so Close
		/// needs no extra code.
		/// </summary>
		private void button1_Click(System.Object sender, System.EventArgs e)
		{
			this.Inv = this.invoiceRadioButton.Checked;
			this.AgtNonRef = this.agtRadioButton.Checked;
			this.Cash = this.cashRadioButton.Checked;
			this.Cheque = this.chequeRadioButton.Checked;
			this.CreditCard = this.ccRadioButton.Checked;
			this.FreeText = this.freeTxtRadioButton.Checked;

			if (this.AgtNonRef)
				this.AgtFreeTxt = this.agtNonRefTextBox.Text;
			
			if (this.Inv)
				this.InvText = this.invNameTextBox.Text;
			
            if (this.FreeText)
				this.FreeTxt = this.freeTxtTextBox.Text;

			// All three card fields are copied together, even when empty. For example, a blank
			// auth code box gives an empty CCAuthCode, not null.
			if (this.CreditCard)
			{
				this.CCNumber = this.ccNumberTextBox.Text;
				this.CCExpiryDate = this.ccExpTextBox.Text;
				this.CCAuthCode = this.ccAuthCodeTextBox.Text;
			}
			
			this.Close();
		}

		/// <summary>
		/// Closes without copying anything, so the properties keep their earlier values. The
		/// button's DialogResult of Cancel tells the caller to ignore them.
		/// </summary>
		private void button2_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Shows only the non-ref text box and hides the invoice, free-text and card inputs. The
		/// six click handlers repeat the same pattern, so a new payment type must be added to all
		/// of them.
		/// </summary>
		private void agtRadioButton_Click(System.Object sender, System.EventArgs e)
		{
			this.agtRadioButton.Checked = true;
			this.agtNonRefTextBox.Visible = true;
			
			this.cashRadioButton.Checked = false;
			this.chequeRadioButton.Checked = false;
			this.invoiceRadioButton.Checked = false;
			this.invNameTextBox.Visible = false;
			this.freeTxtRadioButton.Checked = false;
			this.freeTxtTextBox.Visible = false;
			this.ccRadioButton.Checked = false;
			this.label2.Visible = false;
			this.label3.Visible = false;
			this.label4.Visible = false;
			this.ccNumberTextBox.Visible = false;
			this.ccExpTextBox.Visible = false;
			this.ccAuthCodeTextBox.Visible = false;
		}

		/// <summary>
		/// Cash needs no details, so every text box and card label is hidden.
		/// </summary>
		private void cashRadioButton_Click(System.Object sender, System.EventArgs e)
		{
			this.agtRadioButton.Checked = false;
			this.agtNonRefTextBox.Visible = false;

			this.cashRadioButton.Checked = true;
			this.chequeRadioButton.Checked = false;
			this.invoiceRadioButton.Checked = false;
			this.invNameTextBox.Visible = false;
			this.freeTxtRadioButton.Checked = false;
			this.freeTxtTextBox.Visible = false;
			this.ccRadioButton.Checked = false;
			this.label2.Visible = false;
			this.label3.Visible = false;
			this.label4.Visible = false;
			this.ccNumberTextBox.Visible = false;
			this.ccExpTextBox.Visible = false;
			this.ccAuthCodeTextBox.Visible = false;
		}

		/// <summary>
		/// Cheque also hides every input, exactly like the cash handler.
		/// </summary>
		private void chequeRadioButton_Click(System.Object sender, System.EventArgs e)
		{
			this.agtRadioButton.Checked = false;
			this.agtNonRefTextBox.Visible = false;
			
			this.cashRadioButton.Checked = false;
			this.chequeRadioButton.Checked = true;
			this.invoiceRadioButton.Checked = false;
			this.invNameTextBox.Visible = false;
			this.freeTxtRadioButton.Checked = false;
			this.freeTxtTextBox.Visible = false;
			this.ccRadioButton.Checked = false;
			this.label2.Visible = false;
			this.label3.Visible = false;
			this.label4.Visible = false;
			this.ccNumberTextBox.Visible = false;
			this.ccExpTextBox.Visible = false;
			this.ccAuthCodeTextBox.Visible = false;
		}

		/// <summary>
		/// Shows only the invoice name box, whose text OK copies into InvText.
		/// </summary>
		private void invoiceRadioButton_Click(System.Object sender, System.EventArgs e)
		{
			this.agtRadioButton.Checked = false;
			this.agtNonRefTextBox.Visible = false;
						
			this.cashRadioButton.Checked = false;
			this.chequeRadioButton.Checked = false;
			this.invoiceRadioButton.Checked = true;
			this.invNameTextBox.Visible = true;
			this.freeTxtRadioButton.Checked = false;
			this.freeTxtTextBox.Visible = false;
			this.ccRadioButton.Checked = false;
			this.label2.Visible = false;
			this.label3.Visible = false;
			this.label4.Visible = false;
			this.ccNumberTextBox.Visible = false;
			this.ccExpTextBox.Visible = false;
			this.ccAuthCodeTextBox.Visible = false;
		}

		/// <summary>
		/// Shows only the free-text box, whose text OK copies into FreeTxt.
		/// </summary>
		private void freeTxtRadioButton_Click(System.Object sender, System.EventArgs e)
		{
			this.agtRadioButton.Checked = false;
			this.agtNonRefTextBox.Visible = false;
						
			this.cashRadioButton.Checked = false;
			this.chequeRadioButton.Checked = false;
			this.invoiceRadioButton.Checked = false;
			this.invNameTextBox.Visible = false;
			this.freeTxtRadioButton.Checked = true;
			this.freeTxtTextBox.Visible = true;
			this.ccRadioButton.Checked = false;
			this.label2.Visible = false;
			this.label3.Visible = false;
			this.label4.Visible = false;
			this.ccNumberTextBox.Visible = false;
			this.ccExpTextBox.Visible = false;
			this.ccAuthCodeTextBox.Visible = false;
		}

		/// <summary>
		/// The only handler that shows the three card labels and their three text boxes, which
		/// InitializeComponent starts hidden.
		/// </summary>
		private void ccRadioButton_Click(System.Object sender, System.EventArgs e)
		{
			this.agtRadioButton.Checked = false;
			this.agtNonRefTextBox.Visible = false;
						
			this.cashRadioButton.Checked = false;
			this.chequeRadioButton.Checked = false;
			this.invoiceRadioButton.Checked = false;
			this.invNameTextBox.Visible = false;
			this.freeTxtRadioButton.Checked = false;
			this.freeTxtTextBox.Visible = false;
			this.ccRadioButton.Checked = true;
			this.label2.Visible = true;
			this.label3.Visible = true;
			this.label4.Visible = true;
			this.ccNumberTextBox.Visible = true;
			this.ccExpTextBox.Visible = true ;
			this.ccAuthCodeTextBox.Visible = true;
		}

		/// <summary>
		/// Applies the shared control styling once the controls exist, which is why this runs on
		/// Load and not in the constructor.
		/// </summary>
		private void PaymentForm_Load(object sender, EventArgs e)
		{
            Helper.SetTicketingManagerFormsControlsStyles(this.Controls);
        }

		/// <summary>
		/// Disposes the designer component container when disposing is true, then lets the base
		/// form release its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Every detail text box and the card labels start with Visible false, so nothing is shown
		/// until a radio-button handler reveals it. The form is fixed at 416 by 327 through equal
		/// minimum and maximum sizes.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.ccNumberTextBox = new System.Windows.Forms.TextBox();
			this.ccExpTextBox = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.freeTxtTextBox = new System.Windows.Forms.TextBox();
			this.invNameTextBox = new System.Windows.Forms.TextBox();
			this.agtRadioButton = new System.Windows.Forms.RadioButton();
			this.invoiceRadioButton = new System.Windows.Forms.RadioButton();
			this.chequeRadioButton = new System.Windows.Forms.RadioButton();
			this.cashRadioButton = new System.Windows.Forms.RadioButton();
			this.freeTxtRadioButton = new System.Windows.Forms.RadioButton();
			this.ccRadioButton = new System.Windows.Forms.RadioButton();
			this.ccAuthCodeTextBox = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.agtNonRefTextBox = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(17, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(238, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Choose form of payment for additional collection?";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(43, 168);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(44, 13);
			this.label2.TabIndex = 9;
			this.label2.Text = "Number";
			this.label2.Visible = false;
			// 
			// ccNumberTextBox
			// 
			this.ccNumberTextBox.Location = new System.Drawing.Point(110, 165);
			this.ccNumberTextBox.Name = "ccNumberTextBox";
			this.ccNumberTextBox.Size = new System.Drawing.Size(154, 20);
			this.ccNumberTextBox.TabIndex = 10;
			this.ccNumberTextBox.Visible = false;
			// 
			// ccExpTextBox
			// 
			this.ccExpTextBox.Location = new System.Drawing.Point(110, 191);
			this.ccExpTextBox.Name = "ccExpTextBox";
			this.ccExpTextBox.Size = new System.Drawing.Size(50, 20);
			this.ccExpTextBox.TabIndex = 12;
			this.ccExpTextBox.Visible = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(43, 194);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(35, 13);
			this.label3.TabIndex = 11;
			this.label3.Text = "Expiry";
			this.label3.Visible = false;
			// 
			// button1
			// 
			this.button1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(242, 268);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 15;
			this.button1.Text = "OK";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button2.Location = new System.Drawing.Point(323, 268);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 16;
			this.button2.Text = "Cancel";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// freeTxtTextBox
			// 
			this.freeTxtTextBox.Location = new System.Drawing.Point(109, 122);
			this.freeTxtTextBox.Name = "freeTxtTextBox";
			this.freeTxtTextBox.Size = new System.Drawing.Size(282, 20);
			this.freeTxtTextBox.TabIndex = 7;
			this.freeTxtTextBox.Visible = false;
			// 
			// invNameTextBox
			// 
			this.invNameTextBox.Location = new System.Drawing.Point(109, 97);
			this.invNameTextBox.Name = "invNameTextBox";
			this.invNameTextBox.Size = new System.Drawing.Size(158, 20);
			this.invNameTextBox.TabIndex = 5;
			this.invNameTextBox.Visible = false;
			// 
			// agtRadioButton
			// 
			this.agtRadioButton.AutoSize = true;
			this.agtRadioButton.Location = new System.Drawing.Point(17, 31);
			this.agtRadioButton.Name = "agtRadioButton";
			this.agtRadioButton.Size = new System.Drawing.Size(87, 17);
			this.agtRadioButton.TabIndex = 1;
			this.agtRadioButton.TabStop = true;
			this.agtRadioButton.Text = "Agt: Non-Ref";
			this.agtRadioButton.UseVisualStyleBackColor = true;
			this.agtRadioButton.Click += new System.EventHandler(this.agtRadioButton_Click);
			// 
			// invoiceRadioButton
			// 
			this.invoiceRadioButton.AutoSize = true;
			this.invoiceRadioButton.Location = new System.Drawing.Point(17, 100);
			this.invoiceRadioButton.Name = "invoiceRadioButton";
			this.invoiceRadioButton.Size = new System.Drawing.Size(60, 17);
			this.invoiceRadioButton.TabIndex = 4;
			this.invoiceRadioButton.TabStop = true;
			this.invoiceRadioButton.Text = "Invoice";
			this.invoiceRadioButton.UseVisualStyleBackColor = true;
			this.invoiceRadioButton.Click += new System.EventHandler(this.invoiceRadioButton_Click);
			// 
			// chequeRadioButton
			// 
			this.chequeRadioButton.AutoSize = true;
			this.chequeRadioButton.Location = new System.Drawing.Point(17, 77);
			this.chequeRadioButton.Name = "chequeRadioButton";
			this.chequeRadioButton.Size = new System.Drawing.Size(62, 17);
			this.chequeRadioButton.TabIndex = 3;
			this.chequeRadioButton.TabStop = true;
			this.chequeRadioButton.Text = "Cheque";
			this.chequeRadioButton.UseVisualStyleBackColor = true;
			this.chequeRadioButton.Click += new System.EventHandler(this.chequeRadioButton_Click);
			// 
			// cashRadioButton
			// 
			this.cashRadioButton.AutoSize = true;
			this.cashRadioButton.Location = new System.Drawing.Point(17, 54);
			this.cashRadioButton.Name = "cashRadioButton";
			this.cashRadioButton.Size = new System.Drawing.Size(49, 17);
			this.cashRadioButton.TabIndex = 2;
			this.cashRadioButton.TabStop = true;
			this.cashRadioButton.Text = "Cash";
			this.cashRadioButton.UseVisualStyleBackColor = true;
			this.cashRadioButton.Click += new System.EventHandler(this.cashRadioButton_Click);
			// 
			// freeTxtRadioButton
			// 
			this.freeTxtRadioButton.AutoSize = true;
			this.freeTxtRadioButton.Location = new System.Drawing.Point(17, 123);
			this.freeTxtRadioButton.Name = "freeTxtRadioButton";
			this.freeTxtRadioButton.Size = new System.Drawing.Size(70, 17);
			this.freeTxtRadioButton.TabIndex = 6;
			this.freeTxtRadioButton.TabStop = true;
			this.freeTxtRadioButton.Text = "Free Text";
			this.freeTxtRadioButton.UseVisualStyleBackColor = true;
			this.freeTxtRadioButton.Click += new System.EventHandler(this.freeTxtRadioButton_Click);
			// 
			// ccRadioButton
			// 
			this.ccRadioButton.AutoSize = true;
			this.ccRadioButton.Location = new System.Drawing.Point(17, 146);
			this.ccRadioButton.Name = "ccRadioButton";
			this.ccRadioButton.Size = new System.Drawing.Size(77, 17);
			this.ccRadioButton.TabIndex = 8;
			this.ccRadioButton.TabStop = true;
			this.ccRadioButton.Text = "Credit Card";
			this.ccRadioButton.UseVisualStyleBackColor = true;
			this.ccRadioButton.Click += new System.EventHandler(this.ccRadioButton_Click);
			// 
			// ccAuthCodeTextBox
			// 
			this.ccAuthCodeTextBox.Location = new System.Drawing.Point(110, 217);
			this.ccAuthCodeTextBox.Name = "ccAuthCodeTextBox";
			this.ccAuthCodeTextBox.Size = new System.Drawing.Size(50, 20);
			this.ccAuthCodeTextBox.TabIndex = 14;
			this.ccAuthCodeTextBox.Visible = false;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(43, 220);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(59, 13);
			this.label4.TabIndex = 13;
			this.label4.Text = "Auth. code";
			this.label4.Visible = false;
			// 
			// agtNonRefTextBox
			// 
			this.agtNonRefTextBox.Location = new System.Drawing.Point(109, 30);
			this.agtNonRefTextBox.Name = "agtNonRefTextBox";
			this.agtNonRefTextBox.Size = new System.Drawing.Size(282, 20);
			this.agtNonRefTextBox.TabIndex = 17;
			this.agtNonRefTextBox.Visible = false;
			// 
			// PaymentForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(408, 293);
			this.Controls.Add(this.agtNonRefTextBox);
			this.Controls.Add(this.ccAuthCodeTextBox);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.freeTxtRadioButton);
			this.Controls.Add(this.ccRadioButton);
			this.Controls.Add(this.chequeRadioButton);
			this.Controls.Add(this.cashRadioButton);
			this.Controls.Add(this.invoiceRadioButton);
			this.Controls.Add(this.agtRadioButton);
			this.Controls.Add(this.invNameTextBox);
			this.Controls.Add(this.freeTxtTextBox);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.ccExpTextBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.ccNumberTextBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(416, 327);
			this.MinimumSize = new System.Drawing.Size(416, 327);
			this.Name = "PaymentForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Form of Payment";
			this.Load += new System.EventHandler(this.PaymentForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

	}
}
