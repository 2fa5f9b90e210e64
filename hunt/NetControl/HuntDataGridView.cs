using System.Reflection;
using System.Windows.Forms;
using System;
using System.Drawing;

namespace hunt.NetControl
{
    /// <summary>
    /// DefaultMember names Item as the default member, so reflection calls that use the default
    /// member resolve to the grid's Item indexer.
    /// </summary>
    [DefaultMember("Item")]                     // Make it can set/get by GetValue()/SetValue()
    class HuntDataGridView : DataGridView
    {
        private int iType;      // 0: Enum,  1:uint,  2:int, 3:float, 4 Weekday,
        public int iCommandType
        {
            get { return iType; }
            set { iType = value; }
        }
    }

    /// <summary>
    /// A button cell that can be greyed out. While Enabled is false it draws its own disabled look
    /// instead of the normal button.
    /// </summary>
    class DataGridViewDisableButtonCell : DataGridViewButtonCell
    {
        private bool enabledValue = true;
        public bool Enabled
        {
            get
            {
                return enabledValue;
            }
            set
            {
                enabledValue = value;
            }
        }

        // Override the Clone method so that the Enabled property is copied.
        public override object Clone()
        {
            // base.Clone does not copy the added field. DataGridView clones the template for new
            // rows, so without this line every copy would start enabled.
            DataGridViewDisableButtonCell cell =
                (DataGridViewDisableButtonCell)base.Clone();
            cell.Enabled = this.Enabled;
            return cell;
        }

        // By default, enable the button cell.
        public DataGridViewDisableButtonCell()
        {
        }

        /// <summary>
        /// Only the disabled state is drawn here. The enabled state goes to the base class so that
        /// normal button painting is unchanged.
        /// </summary>
        protected override void Paint(Graphics graphics,
            Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value,
            object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            // The button cell is disabled, so paint the border,
            // background, and disabled button for the cell.
            if (!this.enabledValue)
            {
                // Draw the cell background, if specified.
                if ((paintParts & DataGridViewPaintParts.Background) != 0)
                {
                    SolidBrush cellBackground =
                        new SolidBrush(cellStyle.BackColor);
                    graphics.FillRectangle(cellBackground, cellBounds);
                }

                // Draw the cell borders, if specified.
                if ((paintParts & DataGridViewPaintParts.Border) != 0)
                    PaintBorder(graphics, clipBounds, cellBounds, cellStyle,
                        advancedBorderStyle);

                // Calculate the area in which to draw the button.
                Rectangle buttonArea = cellBounds;
                // BorderWidths puts the left and top widths in X and Y, and the right and bottom
                // widths in Width and Height. For example, 1-pixel borders on a 100x24 cell give a
                // button at (1,1) sized 99x23.
                Rectangle buttonAdjustment =
                    this.BorderWidths(advancedBorderStyle);
                buttonArea.X += buttonAdjustment.X;
                buttonArea.Y += buttonAdjustment.Y;
                buttonArea.Height -= buttonAdjustment.Height;
                buttonArea.Width -= buttonAdjustment.Width;

                // Draw the disabled button.
                ButtonRenderer.DrawButton(graphics, buttonArea,
                    System.Windows.Forms.VisualStyles.PushButtonState.Disabled);

                // Draw the disabled button text.
                if (FormattedValue is String)
                {
                    // The text uses the grid's font in GrayText to match the disabled button. A
                    // non-string value draws no text.
                    TextRenderer.DrawText(graphics, (string)FormattedValue,
                        this.DataGridView.Font, buttonArea, SystemColors.GrayText);
                }
            }
            else
            {
                // The button cell is enabled, so let the base class
                // handle the painting.
                base.Paint(graphics, clipBounds, cellBounds, rowIndex,
                    elementState, value, formattedValue, errorText,
                    cellStyle, advancedBorderStyle, paintParts);
            }
        }

    }

    class DataGridViewDisableButtonColumn : DataGridViewButtonColumn
    {
        public DataGridViewDisableButtonColumn()
        {
            // Cells in this column are copies of this template, so each one starts enabled.
            this.CellTemplate = new DataGridViewDisableButtonCell();
        }
    }
}
