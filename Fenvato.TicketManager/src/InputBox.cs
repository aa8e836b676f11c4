/*
 * Shows a modal WinForms prompt with a label and a stacked column of text boxes, one per
 * InputBoxItem, and copies each box's text back into its item. The single-value Show wraps its
 * string in a one-item list, calls the list overload, and returns the edited text through the ref
 * parameter. The list overload maps each item to its TextBox so the text can be read back after
 * ShowDialog, then disposes the form and returns the result of the button that closed it.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;


namespace Fenvato.TicketManager
{
    /// <summary>
    /// Carries one field's character limit into the dialog and receives that box's final text back
    /// in Value, so callers read results from the same instances they passed.
    /// </summary>
    public class InputBoxItem
    {
        public int MaxLength;
        public string Value;

        public InputBoxItem(int maxLength, string value)
        {
            this.MaxLength = maxLength;
            this.Value = value;
        }


    }

    public class InputBox
    {
        public static DialogResult Show(string title, string promptText, int maxLength, ref string value)
        {

            List<InputBoxItem> inputBoxItems = new List<InputBoxItem>();
            inputBoxItems.Add(new InputBoxItem(maxLength, value));
            DialogResult retVal = InputBox.Show(title, promptText, inputBoxItems);
            // Index 0 always exists because the list holds exactly the one item added above; the
            // value is copied back even when the user cancels.
            value = inputBoxItems[0].Value;

            return retVal;
        }

        public static DialogResult Show(string title, string promptText, List<InputBoxItem> inputBoxItems)
        {
            Form form = new Form();
            Label label = new Label();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            // Keyed by item reference, so passing the same InputBoxItem instance twice makes Add
            // throw.
            Dictionary<InputBoxItem, TextBox> inputToBoxMap = new Dictionary<InputBoxItem, TextBox>();

            form.Text = title;
            label.Text = promptText;

            const int spacer = 20;
            int newTop = 0;
            int maxWidth = 0;

            foreach (InputBoxItem inputBoxItem in inputBoxItems)
            {
                TextBox inputBox = new TextBox();
                inputToBoxMap.Add(inputBoxItem, inputBox);

                inputBox.MaxLength = inputBoxItem.MaxLength;
                inputBox.Text = inputBoxItem.Value;

                // Boxes stack 20 pixels apart from top 36: with two items they sit at 36 and 56,
                // newTop ends at 40, the buttons land at top 112 and the client height becomes
                // 147.
                inputBox.SetBounds(12, 36 + newTop, 372, 20);
                inputBox.Anchor = inputBox.Anchor | AnchorStyles.Right;
                maxWidth = Math.Max(maxWidth, inputBox.Width);

                newTop += spacer;
            }
            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";

            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, spacer, 372, 13);
            buttonOk.SetBounds(228, spacer + 52 + newTop, 75, 23);
            buttonCancel.SetBounds(309, spacer + 52 + newTop, 75, 23);

            label.AutoSize = true;
            
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            

            form.ClientSize = new System.Drawing.Size(396, 107 + newTop);
            form.Controls.AddRange(new Control[] { label });
            foreach (TextBox inputBox in inputToBoxMap.Values)
            {
                form.Controls.AddRange(new Control[] { inputBox });
            }
            form.Controls.AddRange(new Control[] { buttonOk, buttonCancel });
            int minimumRequiredWidth = Math.Max(label.Right + 10, maxWidth);
            form.ClientSize = new System.Drawing.Size(Math.Max(300, minimumRequiredWidth), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            Helper.SetTicketingManagerFormsControlsStyles(form.Controls);

            DialogResult dialogResult = form.ShowDialog();

            // Runs whichever button closed the form, and before Dispose so every TextBox can still
            // be read.
            foreach (InputBoxItem inputBoxItem in inputBoxItems)
            {
                inputBoxItem.Value = inputToBoxMap[inputBoxItem].Text;
            }
            form.Dispose();

            return dialogResult;
        }
    }
}
