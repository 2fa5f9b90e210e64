/*
 * A text box that accepts only whole numbers inside a range fixed at construction. Keys other than
 * digits and control keys are dropped. The text is saved before each key, and if the result does
 * not parse or falls outside the range, the saved text is put back with the caret at the end.
 * Leaving the box runs the same check again. Value holds the last in-range number.
 */
using System;
using System.Windows.Forms;
/**
 * @brief 可设定最大值和最小值的TextBox。最大值，最小值在构造器中一次定义。
 **/
namespace hunt.NetControl
{
    /**
    * @brief  适用于填写数字的 TextBox
    */
    internal class NumberTextBox : HuntTextBox
    {

        private String m_sPrevious;
        private int m_iMin;
        private int m_iMax;
        private int m_iValue;

        /* 构造函数需要参数 */
        public NumberTextBox(int min, int max)
            : base()
        {
            try
            {
                // Both limits must be non-negative and min must not exceed max; otherwise the
                // constructor throws and disposes the box. The text then starts as min through
                // Value.
                if (min > max)
                    throw new Exception(
                        "Minimum and maximum values are not supported");
                else if (min < 0)
                    throw new Exception(
                        "Minimum and maximum values are not supported");
                else if (max < 0)
                    throw new Exception(
                        "Minimum and maximum values are not supported");
                else
                {
                    m_iMin = min;
                    m_iMax = max;
                    Value = min;
                }
            }
            catch (System.Exception ex)
            {
                this.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Allows 0 to int.MaxValue but sets no text, so m_sPrevious stays null until the first key
        /// press or Value assignment.
        /// </summary>
        public NumberTextBox()
        {
            m_iMin = 0;
            m_iMax = int.MaxValue;
            m_iValue = 0;
        }

        public int Value
        {
            get { return m_iValue; }
            set
            {
                // An out-of-range value throws and leaves both text and value unchanged; with
                // range 1..10, setting 11 throws.
                if ((value >= m_iMin) && (value <= m_iMax))
                {
                    m_iValue = value;
                    Text = value.ToString();
                    m_sPrevious = Text;
                }
                else
                {
                    throw new Exception("Value not value : " + value);
                }
            }
        }

       //当用户键入时保存文本。当出现非法值时，我们回滚到前一个文本。

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Saved before the key is applied, so OnTextChanged can roll back to the text from
            // before this key. Control characters such as backspace pass through.
            m_sPrevious = Text;
            e.Handled = !(
                Char.IsDigit(e.KeyChar)
                || Char.IsControl(e.KeyChar)
                );
        }

        //验证当前输入的值

        protected override void OnTextChanged(EventArgs e)
        {
            // An empty box is allowed while typing and leaves Value unchanged; only OnLeave
            // rejects empty text.
            base.OnTextChanged(e);
            //添加对空文本的处理
            if (this.Text != string.Empty)
            {
                int newValue;
                // With range 0..100, typing 5 after 10 gives 105, which parses but is over 100, so
                // the text returns to 10. A number too long for int fails TryParse and is rolled
                // back the same way.
                if (int.TryParse(Text, out newValue))
                {
                    if ((newValue >= m_iMin) && (newValue <= m_iMax))
                        m_iValue = newValue;
                    else
                    {
                        //不满足最大、最小值时，恢复原文本，光标指向尾部
                        Text = m_sPrevious;
                        this.Select(this.Text.Length, 0);
                    }
                }
                else
                {
                    //不是数字时，恢复原文本，光标指向尾部
                    Text = m_sPrevious;
                    this.Select(this.Text.Length, 0);
                }
            }

        }

        //验证输入的值

        protected override void OnLeave(EventArgs e)
        {
            // m_iValue is not changed here, because it already holds the last number that was
            // accepted.
            int newValue;
            if (
                !int.TryParse(Text, out newValue)
                || newValue < m_iMin
                || newValue > m_iMax
                )
            {
                Text = m_sPrevious;
                //不满足最大、最小值时，恢复原文本，光标指向尾部
                this.Select(this.Text.Length, 0);
            }
        }
    }
}
