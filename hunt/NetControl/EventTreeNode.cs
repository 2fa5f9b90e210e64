/*
 * Tree node that tags its text with an event type, a GUID string and a channel number. Callers set
 * these after construction; until then they hold their defaults (null GUID, channel 0).
 */
namespace hunt.NetControl
{
    class EventTreeNode : System.Windows.Forms.TreeNode
    {
        hunt.@event.EventType m_EventType;
        string m_GUID;
        int m_iCh;

        public EventTreeNode(string s) : base(s)
        {
        }

        public hunt.@event.EventType EventType
        {
            get { return m_EventType; }
            set { m_EventType = value; }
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
