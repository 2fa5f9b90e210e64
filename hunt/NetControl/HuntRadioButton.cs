/*
 * Wraps a radio button that carries an integer kind and a string sValue, which together identify
 * what the button stands for. It also lets code set Checked without running its own CheckedChanged
 * handlers, which the shadowing event collects in eventHandler.
 */
using System;
using System.Windows.Forms;

namespace hunt.NetControl
{
    class HuntRadioButton : RadioButton
    {
        private int iType;      // 1: Integer RadioButton
        public int iCommandType
        {
            get { return iType; }
            set { iType = value; }
        }
        private string sInnerValue; // 與 iCommandType 組合成為一個 param，用來區別 RadioButton同時間出現有不同的意義，可在 ComponentEventHandler 中取出來用
        public string sValue
        {
            get { return sInnerValue; }
            set { sInnerValue = value; }
        }
        private EventHandler eventHandler;
        public new event EventHandler CheckedChanged
        {
            add
            {
                eventHandler = (EventHandler)System.Delegate.Combine(eventHandler, value);

                base.CheckedChanged += value;
            }
            remove
            {
                eventHandler = (EventHandler)System.Delegate.Remove(eventHandler, value);

                base.CheckedChanged -= value;
            }
        }

        unsafe public void SetWithoutRaisingEvent(bool *value)
        {
            // The detach has to precede the assignment, or the handlers would see this
            // programmatic change.
            base.CheckedChanged -= eventHandler;

            Checked = *value;

            base.CheckedChanged += eventHandler;
        }
    }
}
