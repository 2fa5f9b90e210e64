/*
 * A control used as a list entry: ToString returns Text, so a combo box shows Text while Value
 * carries a separate string.
 */
using System;
using System.Windows.Forms;

namespace hunt.NetControl
{
    internal class ComboBoxItemWithValue : global::System.Windows.Forms.Control
    {
        private String m_Value = null;

        public override String ToString()
        {
            return this.Text;
        }

        public String Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }
}
