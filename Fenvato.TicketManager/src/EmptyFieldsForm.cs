/*
 * Shows the fields of a FIF object as label and text box pairs so the user can confirm or edit
 * them, and can also collect a form of payment. When the form loads, it builds the grid. It pushes
 * slot coordinates onto a stack, then pops one slot for each visible field, so fields fill row 0
 * first at columns 0, 2 and 4, with each text box in the column after its label. OK writes each
 * text box back into the FIF at the index held in its Tag and closes with DialogResult.OK. The
 * payment drop-down decides which extra input lines are shown, and GetFOP builds a payment string
 * from their current contents.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Fenvato.GDTools;

namespace Fenvato.TicketManager
{
    public partial class EmptyFieldsForm : Form
    {
        private FIF _fif = null;
        private List<TextBox> _tbFields = null;
        /// <summary>
        /// Null means no position is hidden.
        /// </summary>
        private List<int> _hiddenPositions = null;
        private bool _showFOP = true;
        private string _header = "";
        /// <summary>
        /// How many FIF indexes, counted from 0, Load walks through; 0 means all of fif.GetCount().
        /// </summary>
        private int _maxPositions = 13;
        /// <summary>
        /// Each flag is set when its payment type is picked in the drop-down, and this class never
        /// sets it back to false.
        /// </summary>
        private bool AgtNonRef = false;
        private bool Inv = false;
        private bool CC = false;
        private bool FreeText = false;
        private bool Cash = false;
        private bool Cheque = false;

        /// <summary>
        /// fif - FIF object
        /// showFOP - if FOP form should be shown
        /// hiddenPositions - list of positions that should be hidden, business rule dependent
        /// header - business rule dependent header for form
        /// maxPositions - 13 for ATC, 4 for pen. A&A... automatical calculated depending from fif.GetCount() if param is ommited
        /// </summary>
        public EmptyFieldsForm(FIF fif, bool showFOP, List<int> hiddenPositions, string header)
        {
            InitializeComponent();
            _fif = fif;
            _showFOP = showFOP;
            _hiddenPositions = hiddenPositions;
            _header = header;
            _maxPositions = 13;
        }

        /// <summary>
        /// fif - FIF object
        /// showFOP - if FOP form should be shown
        /// hiddenPositions - list of positions that should be hidden, business rule dependent
        /// header - business rule dependent header for form
        /// maxPositions - 13 for ATC, 4 for pen. A&A... automatical calculated depending from fif.GetCount() if param is ommited
        /// </summary>
        public EmptyFieldsForm(FIF fif, bool showFOP, List<int> hiddenPositions, string header, int maxPositions)
        {
            InitializeComponent();
            _fif = fif;
            _showFOP = showFOP;
            _hiddenPositions = hiddenPositions;
            _header = header;
            _maxPositions = maxPositions;
        }

        /// <summary>
        /// Keeps the field defaults: payment section shown, empty header, 13 positions, nothing
        /// hidden.
        /// </summary>
        public EmptyFieldsForm(FIF fif)
        {
            InitializeComponent();
            _fif = fif;
        }

        private void EmptyFieldsForm_Load(object sender, EventArgs e)
        {
            lHeader.Text = _header;
            Size originalSize = this.panel1.Size;
            // The panel is narrowed by the vertical scroll bar width while fields are added, and
            // it gets its designer size back once the loop ends.
            Size newSize = new Size(originalSize.Width - SystemInformation.VerticalScrollBarWidth, originalSize.Height);
            this.panel1.Size = newSize;

            if (!_showFOP)
            {
                lFOP.Visible = false;
                tbFopLine1.Visible = false;
                tbFopLine2.Visible = false;
                tbFopLine3.Visible = false;
                lFopLine1.Visible = false;
                lFopLine2.Visible = false;
                lFopLine3.Visible = false;
                cbFormOfPayment.Visible = false;
            }

            cbFormOfPayment.Items.Add("- Select -");
            foreach (var kvp in ExchangeForm.GetFopLabelKeys())
                cbFormOfPayment.Items.Add(kvp.Value);

            // The selected index is cast straight to ExchangeForm.formOfPayment here and in the
            // other methods, so item order must match the enum, with "- Select -" at index 0.
            // Setting the index raises SelectedIndexChanged, which sets up the extra payment lines
            // for this default.
            cbFormOfPayment.SelectedIndex = 2;
            
            tplFields.AutoSize = true;                        
            _tbFields = new List<TextBox>();
            var table = new Stack<coordinates>();

            // Example: 13 FIF fields give 13 / 3 = 4, so rows 0 to 4 and 15 slots; with
            // _maxPositions 4 the row count is 4 / 3 = 1, which lowers this to 1 and gives 6
            // slots.
            int iPos = _fif.GetCount() / 3; //calculate which row to start with        
            if (0 == _maxPositions) _maxPositions = _fif.GetCount();
            int rowCnt = _maxPositions / 3;
            if (rowCnt < iPos) iPos = rowCnt;            
            
            // Pushing from the last row and column down means Pop hands out (0,0), (0,2), (0,4),
            // (1,0) and so on.
            for (int i = iPos; i >= 0; i--)
                for (int j = 4; j >= 0; j -= 2)
                {
                    var x = new coordinates();
                    x.row = i;
                    x.column = j;
                    table.Push(x);
                }

            for (int i = 0; i < _maxPositions; i++)
            {
                // A hidden position uses no slot, so the next field moves up into its place.
                if ((_hiddenPositions != null) && (_hiddenPositions.Contains(i))) continue;

                Label label = new Label();
                TextBox textBox = new TextBox();

                label.Name = "lbFieldNo" + i;
                label.Text = _fif.GetName(i);
                label.TextAlign = ContentAlignment.MiddleLeft;
                label.Dock = DockStyle.Top;
                var minSize = label.MinimumSize;
                minSize.Width = 150;
                label.MinimumSize = minSize;

                textBox.Name = "tbFieldNo" + i;
                textBox.Dock = DockStyle.Top;
                // Tag holds the FIF index so bOK_Click writes the text back to the right field.
                textBox.Tag = i;
                textBox.MaxLength = _fif.GetLength(i);
                textBox.Text = _fif.GetValue(i);

                _tbFields.Add(textBox);                

                coordinates p = null;
                // Pop on an empty Stack throws InvalidOperationException; catching it ends the
                // loop once every slot is used.
                try
                {
                    p = table.Pop();
                }
                catch
                {
                    break;
                }

                tplFields.Controls.Add(label, p.column, p.row);
                tplFields.Controls.Add(textBox, p.column + 1, p.row);

                // This replaces the fixed 345-pixel row heights from the designer with AutoSize on
                // every row.
                foreach (RowStyle style in tplFields.RowStyles)
                {
                    style.SizeType = SizeType.AutoSize;
                }
            }

            tplFields.AutoSize = false;
            this.panel1.Size = originalSize;

            Helper.SetTicketingManagerFormsControlsStyles(this.Controls, null);
        }

        /// <summary>
        /// OK button
        /// </summary>
        private void bOK_Click(object sender, EventArgs e)
        {
            var fop = (ExchangeForm.formOfPayment)this.cbFormOfPayment.SelectedIndex;
            // Only fields that were given a text box are written, so hidden positions keep their
            // FIF values.
            foreach (var tb in _tbFields) _fif.Fill((int)tb.Tag, tb.Text);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Cancel button
        /// </summary>
        private void bCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// FOP dropdown changed
        /// </summary>
        private void cbFormOfPayment_SelectedIndexChanged(object sender, EventArgs e)
        {
            var fop = (ExchangeForm.formOfPayment)this.cbFormOfPayment.SelectedIndex;
            switch (fop)
            {
                case ExchangeForm.formOfPayment.Agt: this.AgtNonRef = true; break;
                case ExchangeForm.formOfPayment.Invoice: this.Inv = true; break;
                case ExchangeForm.formOfPayment.CreditCard: this.CC = true; break;
                case ExchangeForm.formOfPayment.FreeText: this.FreeText = true; break;
                case ExchangeForm.formOfPayment.Cash: this.Cash = true; break;
                case ExchangeForm.formOfPayment.Cheque: this.Cheque = true; break;
            }
            switch (fop)
            {
                case ExchangeForm.formOfPayment.Agt:
                case ExchangeForm.formOfPayment.Invoice:
                case ExchangeForm.formOfPayment.FreeText:
                case ExchangeForm.formOfPayment.CreditCard:
                    lFopLine1.Text = ExchangeForm.GetFopLabel(fop) + ":";
                    lFopLine1.Visible = true;
                    tbFopLine1.Text = string.Empty;
                    tbFopLine1.Visible = true;
                    break;
                case ExchangeForm.formOfPayment.Cash:
                case ExchangeForm.formOfPayment.Cheque:
                default:                    
                    lFopLine1.Visible = false;
                    tbFopLine1.Visible = false;                    
                    break;
            }

            var visibilityCC = fop == ExchangeForm.formOfPayment.CreditCard;
            tbFopLine2.Text = string.Empty;
            tbFopLine3.Text = string.Empty;
            lFopLine2.Visible = visibilityCC;
            tbFopLine2.Visible = visibilityCC;
            lFopLine3.Visible = visibilityCC;
            tbFopLine3.Visible = visibilityCC;
        }

        /// <summary>
        /// Returns FOP string required by FDopt
        /// </summary>
        public string GetFOP()
        {
            switch ((ExchangeForm.formOfPayment)this.cbFormOfPayment.SelectedIndex)
            {
                case ExchangeForm.formOfPayment.Cash:
                    return "S";
                case ExchangeForm.formOfPayment.Cheque:
                    return "CK";
                case ExchangeForm.formOfPayment.Agt:
                    return "NONREF" + tbFopLine1.Text;
                case ExchangeForm.formOfPayment.CreditCard:
                    return tbFopLine1.Text + "*D" + tbFopLine2.Text + (string.Empty == tbFopLine3.Text ? string.Empty : "*A" + tbFopLine3.Text);
                case ExchangeForm.formOfPayment.FreeText:
                    return "MS " + tbFopLine1.Text;
                case ExchangeForm.formOfPayment.Invoice:
                    return "INV " + tbFopLine1.Text;
                // Any index not listed, "- Select -" among them, returns null.
                default:
                    return null;
            }          
        }
    }
}
