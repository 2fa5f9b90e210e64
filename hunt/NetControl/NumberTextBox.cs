/*
 * A text box that accepts only digits and keeps its integer Value inside a minimum and maximum.
 * Each key press saves the current text in m_sPrevious. When the text changes to something that
 * does not parse or falls outside the range, or focus leaves on such text, that saved text is put
 * back and the caret is moved to its end.
 */
using System;
using System.Windows.Forms;

namespace hunt.NetControl
{
    class NumberTextBox : HuntTextBox
    {
        /// <summary>
        /// 作為檢查限定值
        /// </summary>
        private string m_sPrevious;
        private int m_iMin;
        private int m_iMax;
        private int m_iValue;

        public NumberTextBox( Int32 min, Int32 max ) 
            : base()
		{
            // A range with min above max, or with either bound negative, is refused, so the
            // control only holds non-negative values.
            if (min > max)
              throw new Exception("Minimum and maximum values are not supported");

            // 容錯發生負值 For Case #134139
            if (min < 0)
                throw new Exception("Minimum and maximum values are not supported");

            // 容錯發生負值 For Case #134139
            if (max < 0)
                throw new Exception("Minimum and maximum values are not supported");

			m_iMin = min;
            m_iMax = max;

			// Setting Value also writes Text and m_sPrevious, which gives the first revert a valid
			// target.
			this.Value = min;
        }

        public NumberTextBox() : 
            base()
        {
            // The default range is 0 to Int32.MaxValue; Text is left untouched here.
            m_iMin = 0;
            m_iMax = Int32.MaxValue;

            m_iValue = 0;
        }


        // 檢查值是否在限定範圍內
        public int Value
        {
            get { return m_iValue; }
            set
            {
                if (m_iMin <= value && value <= m_iMax)
                {
                    m_iValue = value;

                    this.Text = value.ToString();

                    // 將目前Text值記錄下來
                    m_sPrevious = this.Text;
                }
                else
                    throw new Exception("Value not value : " + value);
            }
        }


        // 當按下非數字鍵時不做動做

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            m_sPrevious = this.Text;
            
            // Control characters such as Backspace pass through; every other non-digit key is
            // swallowed.
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar));
        }


        // 文字改變時檢查數字
        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);

            // An empty box is allowed while typing so the user can clear it; Value keeps its last
            // accepted number.
            if (this.Text == String.Empty)
                return;

            int value;
            // With range 0..100, typing 5 after 10 gives 105, which is out of range and restored
            // to 10; a number too long for Int32 fails TryParse and is restored the same way.
            // Restoring Text runs this method again with the earlier, valid text.
            if (Int32.TryParse(this.Text, out value))                           // Case 69096
            {
                if (value >= m_iMin && value <= m_iMax)
                    m_iValue = value;                         // If the result is within the boundaries then assign it to the value property
                else
                {
                    this.Text = m_sPrevious;

                    this.Select(this.Text.Length, 0);
                }
            }
            else
            {
                this.Text = m_sPrevious;

                this.Select(this.Text.Length, 0);
            }
        }

        // 焦點離開時檢查數字
        protected override void OnLeave(System.EventArgs e)
        {
            int value;
            // Leaving an empty box also fails the parse and restores the previous text.
            if (!Int32.TryParse(this.Text, out value) ||                        // Case 69096
                value < m_iMin ||
                value > m_iMax)
            {
                this.Text = m_sPrevious;
                this.Select(this.Text.Length, 0);
            }
        }
    }
}
