using System;

namespace hunt.NetControl
{
    internal class ScheduleMouseEventArgs : EventArgs
    {
    }
}
