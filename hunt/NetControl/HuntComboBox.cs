/*
 * Wraps a combo box so code can change the selection without running its own SelectedIndexChanged
 * handlers, which the shadowing event collects in eventHandler; iCommandType holds an integer kind
 * that callers set and read.
 */
using System;
using System.Windows.Forms;

namespace hunt.NetControl
{
    class HuntComboBox : ComboBox
    {
        private int iType;      // 0: Enum,  1:uint,  2:int, 3:float, 4 Weekday, 5 Encoder Media Sequence, 6:unit list 7: network enum 8: charset table enum
        public int iCommandType
        {
            get { return iType; }
            set { iType = value; }
        }
       
        private EventHandler eventHandler;
        public new event EventHandler SelectedIndexChanged
        {
            add
            {
                eventHandler = (EventHandler)System.Delegate.Combine(eventHandler, value);

                base.SelectedIndexChanged += value;
            }
            remove
            {
                eventHandler = (EventHandler)System.Delegate.Remove(eventHandler, value);

                base.SelectedIndexChanged -= value;
            }
        }

        unsafe public void SetWithoutRaisingEvent(int *value)
        {
            // An index outside 0..Count-1 is ignored with no change; e.g. with three items, 3 or
            // -1 leaves the selection as it was.
            if (*value < this.Items.Count &&
                *value >= 0 )                               // 這個參數 *value 傳進來會是第幾個index，而不是實際的數值
            {
                // Handlers are detached only around the assignment, so later user selections still
                // reach them.
                base.SelectedIndexChanged -= eventHandler;

                SelectedIndex = *value;

                base.SelectedIndexChanged += eventHandler;
            }
        }
    }
}
