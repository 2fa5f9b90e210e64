using System.Windows.Forms;
/**
 * @brief 当数值处在边缘值时，继续加减就会跳到另一端的边缘值；增加了控件的可用性。
 **/
namespace hunt.NetControl
{
    /**
    * @brief  适用于填写数字的 控件
    */
    internal class WrappingNumericUpDown : HuntNumericUpDown
    {
        //继续单击向下按钮
        public override void DownButton()
        {
            // Check if we're at the minimum value.
            if (Value == Minimum)
            {
                // Set the value to the maximum value.
                Value = Maximum;
            }
            else
                // Continue to implement normal NumericUpDown behavior.
                base.DownButton();
        }
        //继续单击向上按钮
        public override void UpButton()
        {
            // Check if we're at the maximum value.
            if (Value == Maximum)
            {
                // Set the value to the minimum value.
                Value = Minimum;
            }
            else
                // Continue to implement normal NumericUpDown behavior.
                base.UpButton();
        }
    }
}
