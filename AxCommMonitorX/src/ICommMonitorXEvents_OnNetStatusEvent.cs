/*
 * Wraps two signed byte values, a socket type and a status, which the constructor copies
 * unchanged.
 */
namespace AxCommMonitorX
{
    public class ICommMonitorXEvents_OnNetStatusEvent
    {
        public sbyte sockType;
        public sbyte status;

        public ICommMonitorXEvents_OnNetStatusEvent(sbyte sockType, sbyte status)
        {
            this.sockType = sockType;
            this.status = status;
        }
    }

}
