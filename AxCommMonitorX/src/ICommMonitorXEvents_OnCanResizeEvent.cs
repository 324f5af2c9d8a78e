/*
 * Holds a proposed width and height plus a resize flag as public fields, so any handler receiving
 * the object can read or overwrite them.
 */
namespace AxCommMonitorX
{
    public class ICommMonitorXEvents_OnCanResizeEvent
    {
        public int newWidth;
        public int newHeight;
        public bool resize;

        public ICommMonitorXEvents_OnCanResizeEvent(int newWidth, int newHeight, bool resize)
        {
            this.newWidth = newWidth;
            this.newHeight = newHeight;
            this.resize = resize;
        }
    }

}
