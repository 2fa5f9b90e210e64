/*
 * Wraps a numeric spin box so code can set its value and its range without running its own
 * ValueChanged handlers; the shadowing event collects them in eventHandler, and they are unhooked
 * around each such change.
 */
using System;
using System.Windows.Forms;

namespace hunt.NetControl
{
    class HuntNumericUpDown : NumericUpDown
    {
        private int iType;      // 0: Int,  1: Float
        public int iCommandType
        {
            get { return iType; }
            set { iType = value; }
        }

        // 訂閱編輯事件
        private EventHandler eventHandler;
        public HuntNumericUpDown()  : base()
        {
            // Form 設計時會調整 Margin
            // 但是 Use Spin Control 時，
            //  會造成文字及 Number 重疊，尤其在 UI Run 時
            //  故特別將 Margin，在 代碼中設回 Default、zero 值
            Padding myMargin = new Padding(0);
            Margin = myMargin;
        }
        public new event EventHandler ValueChanged
        {
            add
            {
                eventHandler = (EventHandler)System.Delegate.Combine(eventHandler, value);

                base.ValueChanged += value;
            }
            remove
            {
                eventHandler = (EventHandler)System.Delegate.Remove(eventHandler, value);

                base.ValueChanged -= value;
            }
        }

        public void SetWithoutRaisingEvent(int value)
        {
            // Out-of-range input is ignored rather than thrown; e.g. with 0..100, passing 150
            // leaves Value unchanged.
            if ((decimal)value <= this.Maximum &&
                (decimal)value >= this.Minimum)
            {
                base.ValueChanged -= eventHandler;
                
                Value = (decimal)value;                                     // SetWithoutRaisingEvent()

                base.ValueChanged += eventHandler;
            }
        }

        /// <summary>
        /// Minimum is set before Maximum, and NumericUpDown pulls Maximum and Value up to a new
        /// Minimum above them: range 0..10 moved to 20..30 passes through 20..20 with Value 20, and
        /// none of these steps reaches the handlers.
        /// </summary>
        unsafe public void SetRangeStepWithoutRaisingEvent(int *iMin, int *iStep, int *iMax)
        {
            base.ValueChanged -= eventHandler;
            
            Minimum = (decimal)*iMin;                                       // SetMinMaxWithoutRaisingEvent()
            Maximum = (decimal)*iMax;

            Increment = (decimal)*iStep;

            base.ValueChanged += eventHandler;
        }
    }
}
