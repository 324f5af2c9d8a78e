/*
 * Declares the handler signature that takes a sender and one can-resize event object.
 */
namespace AxCommMonitorX
{
    public delegate void ICommMonitorXEvents_OnCanResizeEventHandler(object sender, ICommMonitorXEvents_OnCanResizeEvent e);
}
