/*
 * List view item that stores a start time and an end time as unsigned integers. Both constructors
 * set them to 0, and callers fill them in through the properties; the units are set by the
 * callers.
 */
namespace hunt.NetControl
{
    class ScheduleListViewItem : System.Windows.Forms.ListViewItem
    {
        private uint m_iStartTime;
        private uint m_iEndTime;

        public ScheduleListViewItem(string s)
            : base(s)
        {
            m_iStartTime = 0;
            m_iEndTime = 0;
        }

        public ScheduleListViewItem()
            : base()
        {
            m_iStartTime = 0;
            m_iEndTime = 0;
        }
        public uint StartTime
        {
            get { return m_iStartTime; }
            set { m_iStartTime = value; }
        }

        public uint EndTime
        {
            get { return m_iEndTime; }
            set { m_iEndTime = value; }

        }
    }

}
