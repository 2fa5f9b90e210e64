/*
 * List view item that carries a GUID string next to its text; the GUID stays null until set.
 */
namespace hunt.NetControl
{
    class GUIDListViewItem : System.Windows.Forms.ListViewItem
    {
        private string m_GUID;

        public GUIDListViewItem(string s) : base(s)
        {
        }

        public GUIDListViewItem()
        {
        }
        public string GUID
        {
            get { return m_GUID; }
            set { m_GUID = value; }
        }
    }
}
