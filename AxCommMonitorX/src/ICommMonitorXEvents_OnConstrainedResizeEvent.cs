/*
 * Holds minimum and maximum widths and heights as public fields that the constructor sets.
 */
namespace AxCommMonitorX
{
    public class ICommMonitorXEvents_OnConstrainedResizeEvent
    {
        public int minWidth;
        public int minHeight;
        public int maxWidth;
        public int maxHeight;

        /// <summary>
        /// Stores the arguments as given, so nothing keeps a minimum at or below its maximum.
        /// </summary>
        public ICommMonitorXEvents_OnConstrainedResizeEvent(int minWidth, int minHeight, int maxWidth, int maxHeight)
        {
            this.minWidth = minWidth;
            this.minHeight = minHeight;
            this.maxWidth = maxWidth;
            this.maxHeight = maxHeight;
        }
    }

}
