/*
 * Wraps a check box so code can set Checked without running its own CheckedChanged handlers: the
 * shadowing event records every handler it subscribes in eventHandler, and SetWithoutRaisingEvent
 * unhooks that combined delegate, assigns the value, then hooks it back.
 */
using System;
using System.Windows.Forms;

namespace hunt.NetControl
{
    class HuntCheckBox : CheckBox
    {
        private int iType;      // 0: Bit CheckBox,  1: Integer CheckBox
        public int iCommandType
        {
            get { return iType; }
            set { iType = value; }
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

        /// <summary>
        /// Reads the flag through the pointer once; the unhook has to come before the assignment or
        /// the handlers would fire.
        /// </summary>
        unsafe public void SetWithoutRaisingEvent(bool *value)
        {
            base.CheckedChanged -= eventHandler;

            Checked = *value;

            base.CheckedChanged += eventHandler;
        }
    }
}
