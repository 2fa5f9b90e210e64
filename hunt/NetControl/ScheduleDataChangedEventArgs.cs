using System;

namespace hunt.NetControl
{
    internal class ScheduleDataChangedEventArgs : EventArgs
    {
    }
}
