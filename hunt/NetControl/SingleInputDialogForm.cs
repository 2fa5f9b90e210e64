/*
 * Modal dialog with one text box and OK and Cancel buttons, placed through Module1.SetControl with
 * fixed positions and sizes and coloured from GlobalVariables.GlobalDefines. OK closes with
 * DialogResult OK and Cancel with DialogResult Cancel. The caller reads the entered text with
 * GetInputText after ShowDialog returns.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using hunt.UserCtrl;

namespace hunt.NetControl
{
    using Module1 = SetupAP.Module1;

    class SingleInputDialogForm : System.Windows.Forms.Form
    {
        private int DEFAULT_FORM_WIDTH = 300;
        private int DEFAULT_FORM_HEIGHT = 200;

        private Button BtnOK;
        private Button BtnCancel;
        private TextBox TextInput;

        public SingleInputDialogForm ()
        {
           
            try
            {
                // This 12-pixel font is used for the buttons, while the text box gets a font of
                // size Module1.DefaultFont18Size.
                Font defaultFont = new Font("AR Gothic1", 12, FontStyle.Regular, GraphicsUnit.Pixel);

                BtnOK = new Button();
                // SetControl takes a ref Control, so each control is passed through a Control
                // variable.
                Control ctrlOK = BtnOK;
                Module1.SetControl(ref ctrlOK, "BtnOK", new Point(30, 100),
                new System.Drawing.Size(80, 30), "OK", defaultFont, AnchorStyles.None, 0);

                BtnCancel = new Button();
                Control ctrlCancel = BtnCancel;
                Module1.SetControl(ref ctrlCancel, "BtnCancel", new Point(120, 100),
                new System.Drawing.Size(80, 30), "Cancel", defaultFont, AnchorStyles.None, 0);

                TextInput = new TextBox();
                Control ctrlInput = TextInput;
                Module1.SetControl(ref ctrlInput, "TextInput", new Point(50, 50),
                new System.Drawing.Size(120, 30), "", new Font("AR Gothic1", Module1.DefaultFont18Size, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel), AnchorStyles.None, 0);


                BtnOK.BackColor = GlobalVariables.GlobalDefines.GetDefaultBoxBackColor();
                BtnCancel.BackColor = GlobalVariables.GlobalDefines.GetDefaultBoxBackColor();
                TextInput.BackColor = GlobalVariables.GlobalDefines.GetDefaultBoxBackColor();

                this.Width = DEFAULT_FORM_WIDTH;
                this.Height = DEFAULT_FORM_HEIGHT;

                BtnOK.Click += new System.EventHandler(BtnOK_Clicked);
                BtnCancel.Click += new System.EventHandler(BtnCancel_Clicked);

                this.BackColor = GlobalVariables.GlobalDefines.GetDefaultBackColor();
                this.ForeColor = GlobalVariables.GlobalDefines.GetDefaultForeColor();

                this.Controls.Add(this.TextInput);
                this.Controls.Add(this.BtnOK);
                this.Controls.Add(this.BtnCancel);
            }
            catch
            {
                Dispose(true);
                throw;
            }
            
        }

        public string GetInputText()
        {
            // Returns whatever is in the box, empty text included; the caller should check
            // DialogResult first.
            return TextInput.Text;
        }

        private void BtnOK_Clicked(object Sender, EventArgs e)
        {
            // No check is made on the input; any text, including none, is accepted.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnCancel_Clicked(object Sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

    }
}
