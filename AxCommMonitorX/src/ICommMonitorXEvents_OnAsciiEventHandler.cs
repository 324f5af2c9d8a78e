/*
 * Declares the handler signature that receives a sender and one ascii event object.
 */
namespace AxCommMonitorX
{
    public delegate void ICommMonitorXEvents_OnAsciiEventHandler(object sender, ICommMonitorXEvents_OnAsciiEvent e);
}
