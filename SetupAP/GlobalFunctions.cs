/*
 * Static helpers that prepare Windows Forms controls for the setup screens: a five-column, ten-row
 * percentage TableLayoutPanel; shared name, position, size, font and colour settings for controls
 * and text boxes; and read-only, wrapping DomainUpDown spinners that the user can only cycle
 * through. AddControls then attaches the prepared children to a parent. The helpers keep no state
 * between calls and take their colours from GlobalVariables.GlobalDefines. The file also computes
 * the decoded byte length of a null-terminated Base64 string and wraps Math.Abs.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing;
using System.Data.SqlTypes;
using System.Data.SqlClient;

using System.Security.Cryptography;

namespace SetupAP
{
    static partial class Module1
    {
        #region StaticFields
        // 輸入框的預設字型大小
        internal static float DefaultFont18Size = 18f;
        // SetTableLayoutPanel 的預設位置與大小 (面板隨後 Dock 填滿)
        internal static Point frs = new Point(0, 0);
        internal static Size fkn = new Size(0, 0);
        #endregion
        #region StaticMethods
        #region SetTableLayoutPanel - To make the format of the TableLayoutPanel
        /*============================================================
         *                        SetTableLayoutPanel                 *
         *============================================================*/
        //To make the format of the TableLayoutPanel
        internal static void SetTableLayoutPanel(ref TableLayoutPanel t, string name, Point location,
        Size size, int tabindex)
        {
            // Styles are appended, not cleared, so calling this twice on one panel leaves extra
            // column and row styles.
            t.TabIndex = tabindex;
            t.ColumnCount = 5;
            // Percent styles are weighed against their sum, so the values act as ratios: 275 + 4 ×
            // 411 = 1919, which makes the first column about 14.3% of the width and each other
            // column about 21.4%.
            t.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 275f));
            t.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 411f));
            t.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 411f));
            t.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 411f));
            t.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 411f));
            t.Location = location;
            t.Name = name;
            t.RowCount = 10;
            // Nine rows of 103 plus one of 150 total 1077, so the last row is about 13.9% of the
            // height and each other row about 9.6%.
            t.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 103f));
            t.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 103f));
            t.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 103f));
            t.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 103f));
            t.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 103f));
            t.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 103f));
            t.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 103f));
            t.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 103f));
            t.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 103f));
            t.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 150f));
            t.Size = size;
            // The panel starts hidden, so the caller has to show it.
            t.Visible = false;
            // Fill docking overrides the location and size set above once the panel has a parent.
            t.Dock = DockStyle.Fill;
        }
        #endregion
        #region SetControl - To give Controls the formatting ready
        //To give Controls the formatting ready
        internal static void SetControl(ref Control control, string name, Point location, Size size, string text, Font Font, AnchorStyles anchor, int tabindex)
        {
            control.Name = name;
            control.Location = location;
            control.Size = size;
            // An empty string keeps the control's existing text. A null text passes this test and
            // then throws when Trim is called.
            if (text != "")
            {
                control.Text = text.Trim();
            }
            control.TabIndex = tabindex;
            control.Anchor = anchor;
            control.Font = Font;
            control.AutoSize = false;
            control.BackColor = GlobalVariables.GlobalDefines.GetDefaultBackColor();
            control.ForeColor = GlobalVariables.GlobalDefines.GetDefaultForeColor();
        }
        #endregion
        #region SetTextbox - To give Textboxes the format ready
        //To give Textboxes the format ready
        internal static void SetTextBox(ref TextBox textbox, string name, Point location, Size size, string text, AnchorStyles anchor, int tabindex)
        {
            textbox.Name = name;
            textbox.Location = location;
            textbox.Size = size;
            textbox.Text = text;
            textbox.Anchor = AnchorStyles.None;
            textbox.TabIndex = tabindex;
            textbox.TextAlign = HorizontalAlignment.Center;
            textbox.BackColor = Color.White;
            // This is the back colour that stays on the box, since it replaces the white set on
            // the line before.
            textbox.BackColor = GlobalVariables.GlobalDefines.GetDefaultBoxBackColor();
            textbox.ForeColor = GlobalVariables.GlobalDefines.GetDefaultForeColor();
        }
        #endregion
        #region SetDomainMinAsOffMax - To set bottom of domain as OFF
        //To set bottom of domain as OFF
        internal static void SetDomainMinAsOffMax(ref DomainUpDown domupdown, int min, int max, int inc)
        {
            // Items are added from max downward in steps of inc while they stay above min, and
            // "Off" always comes last. For example, min 0, max 10 and inc 5 add "10", then "5";
            // holdmax then reaches 0, which is not above min, so the list is 10, 5, Off. Min
            // itself is never listed, and if max is not above min, only "Off" is added.
            int holdmax = max;
            if (holdmax > min)
            {
                do
                {
                    int holdmax2 = holdmax;
                    domupdown.Items.Add(holdmax2.ToString());
                    holdmax = holdmax - inc;
                } while (holdmax > min);
            }
            domupdown.Items.Add("Off");
            domupdown.TextAlign = HorizontalAlignment.Center;
            // ReadOnly with Wrap means the user can only step through the listed items, and
            // stepping past either end loops around.
            domupdown.ReadOnly = true;
            domupdown.Wrap = true;
            domupdown.BackColor = GlobalVariables.GlobalDefines.GetDefaultBoxBackColor();
            domupdown.ForeColor = GlobalVariables.GlobalDefines.GetDefaultForeColor();
        }
        #endregion
        #region SetBinaryDomainUpDown - To set a domain to set back between 2 values
        //To set a domain to set back between 2 values
        internal static void SetBinaryDomainUpDown(ref DomainUpDown domupdown, string str1, string str2)
        {
            domupdown.Items.Add(str1);
            domupdown.Items.Add(str2);
            domupdown.TextAlign = HorizontalAlignment.Center;
            domupdown.ReadOnly = true;
            domupdown.Wrap = true;
            domupdown.BackColor = GlobalVariables.GlobalDefines.GetDefaultBoxBackColor();
            domupdown.ForeColor = GlobalVariables.GlobalDefines.GetDefaultForeColor();
        }
        #endregion
        #region AddControls - To add multiple controls to a control and process them
        //To add multiple controls to a control and process them
        internal static void AddControls(params Control[] list)
        {
            // The first element is the parent, and the loop starts at 1 so each later element is
            // added to it in order. With fewer than two elements, nothing is added.
            for (int z = 1; z < list.Length; z++)
            {
                list[0].Controls.Add(list[z]);
            }
        }
        #endregion
        #region calcDecodeLength - Calculates the length of a decoded string
        internal static unsafe uint calcDecodeLength(sbyte* b64input)
        { //Calculates the length of a decoded string
            uint padding;
            sbyte* holdStr = b64input;
            // The pointer is walked up to the terminating zero byte, so strLen is the character
            // count without the terminator.
            if (*b64input != 0)
            {
                do
                {
                    holdStr += 1;
                } while (*holdStr != 0);
            }
            uint strLen = (uint)(holdStr - b64input);
            padding = 0;
            // Trailing '=' signs are counted as padding: two if the last two characters are '=',
            // one if only the last is, otherwise zero.
            sbyte lastChar = b64input[(int)strLen - 1];
            if (lastChar == '=' && b64input[(int)strLen - 2] == '=')
            {//last two chars are =
                padding = 2;
            }
            else
            {
                uint holder;
                if (lastChar != '=')
                {
                    holder = padding;
                }
                else
                {//last char is =
                    holder = 1;
                }
                padding = holder;
            }
            // Multiplication binds tighter than the shift, so this is (strLen × 3) / 4 minus the
            // padding. "TWFu" gives 3 − 0 = 3, "TWE=" gives 3 − 1 = 2, and "TQ==" gives 3 − 2 = 1.
            return (strLen * 3 >> 2) - padding;
        }
        #endregion
        #region abs
        internal static int abs(int _X)
        {
            // Math.Abs throws OverflowException for int.MinValue, because its positive value does
            // not fit in an int.
            return Math.Abs(_X);
        }
        #endregion
        #endregion
    }
}
