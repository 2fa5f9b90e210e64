/*
 * Paints status output into a `TextBox` by setting its colors, font, size and text, or a
 * background image. Green (#0cb30c) marks a normal state and red (#f70b12) an error state. Each
 * output method also records its chosen color in the protected `Color` field through
 * `SetBackgroundColor`. Changes to the box go through `Invoke` when the caller is not on the UI
 * thread.
 */
#region Using Directives

using System.Windows.Forms;


using System.Net.Sockets;
using System.IO.Ports;
using System.Drawing;
using System.Net.NetworkInformation;

#endregion

namespace WindowsFormsApplication1
{
    public class BackgroundSet
    {
        /// <summary>
        /// The last background color picked by any output method.
        /// </summary>
        protected Color Color;
        public TextBox textError;
        public int width;
        public int height;
        Image img;

        public BackgroundSet()
        {
        }

        /// <summary>
        /// `w` and `h` become the box size that `OutputText` applies on every call.
        /// </summary>
        public BackgroundSet(TextBox textBox, int w, int h)
        {
            textError = textBox;
            width = w;
            height = h;
        }

        protected void SetBackgroundColor(Color color)
        {
            Color = color;
        }

        /// <summary>
        /// A false `setColor` gives a green box and true gives red. The text shown is `toString`
        /// followed directly by `X`, and the font is set to 12 pt in the box's current family.
        /// </summary>
        public void OutputText(string toString, string X, bool setColor)
        {
            Color color;

            if (setColor == false)
            {
                color = System.Drawing.ColorTranslator.FromHtml("#0cb30c");
                SetBackgroundColor(color);
            }
            else
            {
                color = System.Drawing.ColorTranslator.FromHtml("#f70b12");
                SetBackgroundColor(color);
            }

            // From a worker thread the same styling runs on the UI thread through `Invoke`; on the
            // UI thread it runs directly.
            if (textError.InvokeRequired)
            {
                textError.Invoke((MethodInvoker)delegate
                {
                    textError.Size = new Size(this.width, this.height);
                    textError.Multiline = true;
                    textError.ReadOnly = true;
                    textError.BackColor = color;
                    textError.ForeColor = System.Drawing.Color.Yellow;
                    textError.Font = new System.Drawing.Font(textError.Font.FontFamily, 12);
                    textError.Text = toString + X;
                });
            }
            else
            {
                textError.Size = new Size(this.width, this.height);
                textError.Multiline = true;
                textError.ReadOnly = true;
                textError.BackColor = color;
                textError.ForeColor = System.Drawing.Color.Yellow;
                textError.Font = new System.Drawing.Font(textError.Font.FontFamily, 12);
                textError.Text = toString + X;
            }

            return;
        }

        /// <summary>
        /// Only records a color: 0 means green, 1 yellow and 2 red. Any other value leaves the
        /// previous color in place. Nothing is drawn on the text box.
        /// </summary>
        public void getRFIDinfo(string Gid, string AFIvalue, string Chipvalue, string SWverion, string AVref, int setColor)
        {
            if (setColor == 0)
            {
                SetBackgroundColor(System.Drawing.ColorTranslator.FromHtml("#0cb30c"));
                return;
            }
            else if (setColor == 1)
            {
                SetBackgroundColor(System.Drawing.Color.Yellow);
            }
            else if (setColor == 2)
            {
                SetBackgroundColor(System.Drawing.ColorTranslator.FromHtml("#f70b12"));
            }
        }

        /// <summary>
        /// Shows `text` over a stretched PNG background with a green back color.
        /// </summary>
        public void OutputimgBackground(string Imgpath, string filename, string text)
        {
            int notch;
            string notchPath;

            Color color;
            color = System.Drawing.ColorTranslator.FromHtml("#0cb30c");
            SetBackgroundColor(color);

            notch = 51; //Set Padding

            // A null `Imgpath` falls back to a relative image folder; the file read is
            // `<folder>\<filename>.png`.
            if (Imgpath == null)
                notchPath = @".\AdvancedSampleV2001-V4K\Files\Image";
            else
                notchPath = Imgpath;

            // Always marshals through `Invoke`, so the text box's handle must already exist. An
            // error loading the file surfaces to the caller from inside `Invoke`.
            textError.Invoke((MethodInvoker)delegate
            {
                img = Image.FromFile(notchPath + @"\" + filename + ".png");
                textError.BackgroundImage = img;
                textError.BackgroundImageLayout = ImageLayout.Stretch;
                // The box is the image size less 51 pixels wide and 3 high; a 400x120 image gives
                // a 349x117 box.
                textError.Size = new Size(img.Width - notch, img.Height - 3);
                textError.BackColor = color;
                textError.ForeColor = System.Drawing.Color.Yellow;
                textError.Font = new System.Drawing.Font(textError.Font.FontFamily, 10);
                textError.Text = text;
            });

            return;
        }
    }
}
