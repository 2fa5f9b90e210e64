/*
 * Plain control used to carry a group GUID and a split GUID. Its ToString returns its Text, so
 * lists that display the object show that text.
 */
namespace hunt.NetControl
{
    class SPLIT_INFO_Control : System.Windows.Forms.Control
    {
        string m_GroupGUID;
        string m_SplitGUID;

        public SPLIT_INFO_Control()
        {
        }

        public override string ToString()
        {
 	        return this.Text;
        }

        public string GroupGUID
        {
            get { return m_GroupGUID; }
            set { m_GroupGUID = value; }
        }

        public string SplitGUID
        {
            get { return m_SplitGUID; }
            set { m_SplitGUID = value; }
        }
    }
}
