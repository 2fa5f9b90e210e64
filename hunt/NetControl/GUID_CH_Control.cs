/*
 * Plain control used to carry a GUID and a channel number. Its ToString returns its Text, so lists
 * that display the object show that text.
 */
using System.Windows.Forms;

namespace hunt.NetControl
{
    class GUID_CH_Control : Control
    {
        string m_GUID;
        int m_iCh;

        public GUID_CH_Control()
        {
        }

        public override string ToString()
        {
            return this.Text;
        }

        public string GUID
        {
            get { return m_GUID; }
            set { m_GUID = value; }
        }
        public int Ch
        {
            get { return m_iCh; }
            set { m_iCh = value; }
        }
    }
}
