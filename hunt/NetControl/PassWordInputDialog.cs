/*
 * Modal dialog that asks for a password twice in masked text boxes. OK accepts only when the text
 * meets the minimum length and both boxes match exactly, then closes with DialogResult OK; Cancel
 * closes with DialogResult Cancel. The caller reads the password with GetInputText once ShowDialog
 * returns OK. Labels, text boxes and buttons are placed through Module1.SetControl with fixed
 * positions and sizes, and colours come from GlobalVariables.GlobalDefines.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using hunt.UserCtrl;

namespace hunt.NetControl
{
    using Module1 = SetupAP.Module1;

    class PasswordInputDialogForm : System.Windows.Forms.Form
    {
        private int DEFAULT_FORM_WIDTH = 350;
        private int DEFAULT_FORM_HEIGHT = 250;

        private TextBox TextInput;
        private TextBox TextConfirm;

        /// <summary>
        /// Minimum number of characters, taken from the constructor argument; 0 lets an empty
        /// password through.
        /// </summary>
        private int m_iPasswordMinLength;

        public PasswordInputDialogForm (uint iPasswordSize)
        {
            m_iPasswordMinLength = (int)iPasswordSize;

            try
            {
                this.Text = "Please Input Password";

                Font defaultFont = new Font("AR Gothic1", 12, FontStyle.Regular, GraphicsUnit.Pixel);

                // Each control is passed as a Control variable because SetControl takes a ref
                // Control, and a ref argument must be a variable of exactly that type.
                Button BtnOK = new Button();
                Control ctrlOK = BtnOK;
                Module1.SetControl(ref ctrlOK, "BtnOK", new Point(70, 140),
                new System.Drawing.Size(80, 30), "OK", defaultFont, AnchorStyles.None, 0);

                Button BtnCancel = new Button();
                Control ctrlCancel = BtnCancel;
                Module1.SetControl(ref ctrlCancel, "BtnCancel", new Point(160, 140),
                new System.Drawing.Size(80, 30), "Cancel", defaultFont, AnchorStyles.None, 0);

                Label LabelPassword = new Label();
                Control ctrlLabelPassword = LabelPassword;
                Module1.SetControl(ref ctrlLabelPassword, "LabelPassword", new Point(50, 50),
                new System.Drawing.Size(100, 30), "Password", defaultFont, AnchorStyles.None, 0);

                Label LabelConfirm = new Label();
                Control ctrlLabelConfirm = LabelConfirm;
                Module1.SetControl(ref ctrlLabelConfirm, "LabelConfirm", new Point(20, 90),
                new System.Drawing.Size(150, 30), "Confirm Password", defaultFont, AnchorStyles.None, 0);

                TextInput = new TextBox();
                Control ctrlInput = TextInput;
                Module1.SetControl(ref ctrlInput, "TextInput", new Point(180, 50),
                new System.Drawing.Size(120, 30), "", new Font("AR Gothic1", Module1.DefaultFont18Size, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel), AnchorStyles.None, 0);

                TextConfirm = new TextBox();
                Control ctrlConfirm = TextConfirm;
                Module1.SetControl(ref ctrlConfirm, "TextConfirm", new Point(180, 90),
                new System.Drawing.Size(120, 30), "", new Font("AR Gothic1", Module1.DefaultFont18Size, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel), AnchorStyles.None, 0);

                BtnOK.BackColor = GlobalVariables.GlobalDefines.GetDefaultBoxBackColor();
                BtnCancel.BackColor = GlobalVariables.GlobalDefines.GetDefaultBoxBackColor();
                TextInput.BackColor = GlobalVariables.GlobalDefines.GetDefaultBoxBackColor();
                TextConfirm.BackColor = GlobalVariables.GlobalDefines.GetDefaultBoxBackColor();

                // Both boxes show '*' for every typed character.
                TextInput.PasswordChar = '*';
                TextConfirm.PasswordChar = '*';

                this.Width = DEFAULT_FORM_WIDTH;
                this.Height = DEFAULT_FORM_HEIGHT;

                BtnOK.Click += new System.EventHandler(BtnOK_Clicked);
                BtnCancel.Click += new System.EventHandler(BtnCancel_Clicked);

                this.BackColor = GlobalVariables.GlobalDefines.GetDefaultBackColor();
                this.ForeColor = GlobalVariables.GlobalDefines.GetDefaultForeColor();

                this.Controls.Add(LabelPassword);
                this.Controls.Add(LabelConfirm);
                this.Controls.Add(this.TextInput);
                this.Controls.Add(this.TextConfirm);
                this.Controls.Add(BtnOK);
                this.Controls.Add(BtnCancel);
            }
            catch
            {
                Dispose(true);
                throw;
            }
            
        }

        public string GetInputText()
        {
            // Only the first box is returned; the two boxes are known to match only after OK has
            // closed the dialog with DialogResult OK.
            return TextInput.Text;
        }

        private void BtnOK_Clicked(object Sender, EventArgs e)
        {
            // Length is checked before matching. Example: with a minimum of 4, "abc" gets the
            // length message, and "abcd" against "abcD" gets the mismatch message, because Equals
            // compares the characters exactly. In both cases the dialog stays open.
            int iPasswordMinLen = m_iPasswordMinLength;
            if (TextInput.Text.Length < iPasswordMinLen)
            {
                MessageBox.Show("Length of password cannot be less than " + iPasswordMinLen);
                return;
            }
            if (TextInput.Text.Equals(TextConfirm.Text))
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            MessageBox.Show("Passwords do not match.");
        }

        private void BtnCancel_Clicked(object Sender, EventArgs e)
        {
            // Closes without checking anything; the caller sees DialogResult Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

    }
}
