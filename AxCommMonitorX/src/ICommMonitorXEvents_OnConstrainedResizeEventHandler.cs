/*
 * Declares the handler signature that takes a sender and one constrained-resize event object.
 */
namespace AxCommMonitorX
{
    public delegate void ICommMonitorXEvents_OnConstrainedResizeEventHandler(object sender, ICommMonitorXEvents_OnConstrainedResizeEvent e);
}
