/*
 * Declares delegate types: a parameterless callback, two with the signatures of BackgroundWorker's
 * DoWork and RunWorkerCompleted handlers, and two schedule-control event handlers.
 */
namespace CMS_Setup
{
    internal delegate void ShowTLBFunction();
}
namespace hunt.DeviceTreeNode
{
    internal delegate void VoidDoWorkDelegate(object sender, System.ComponentModel.DoWorkEventArgs e);
    internal delegate void VoidWorkCompleteDelegate(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e);
}
namespace hunt.NetControl
{
    internal delegate void ScheduleDataChangedEventHandler(object sender, ScheduleDataChangedEventArgs e);
    internal delegate void ScheduleMouseEventHandler(object sender, ScheduleMouseEventArgs e);
}
