/*
 * Declares the handler signature that takes a sender and one network status event object.
 */
namespace AxCommMonitorX
{
    public delegate void ICommMonitorXEvents_OnNetStatusEventHandler(object sender, ICommMonitorXEvents_OnNetStatusEvent e);
}
