/*
 * Declares the handler signature that takes a sender and one monitor event object.
 */
namespace AxCommMonitorX
{
    public delegate void ICommMonitorXEvents_OnMonitorEventHandler(object sender, ICommMonitorXEvents_OnMonitorEvent e);
}
