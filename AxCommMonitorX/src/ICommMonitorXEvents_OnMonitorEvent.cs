/*
 * Carries the arguments of one monitor event as public fields that match the ascii event's fields,
 * except that the payload here is an untyped object instead of a string.
 */
using System;
namespace AxCommMonitorX
{

    public class ICommMonitorXEvents_OnMonitorEvent
    {
        public uint dwIndex;
        public System.DateTime dTime;
        public string sPortName;
        public uint dwCtrlCode;
        public uint dwProcessID;
        public string sProcessName;
        /// <summary>
        /// Declared as object, so a handler must check or cast the value before it can use it.
        /// </summary>
        public object vtData;
        public int dwSize;

        public ICommMonitorXEvents_OnMonitorEvent(uint dwIndex, System.DateTime dTime, string sPortName, uint dwCtrlCode, uint dwProcessID, string sProcessName, object vtData, int dwSize)
        {
            this.dwIndex = dwIndex;
            this.dTime = dTime;
            this.sPortName = sPortName;
            this.dwCtrlCode = dwCtrlCode;
            this.dwProcessID = dwProcessID;
            this.sProcessName = sProcessName;
            this.vtData = vtData;
            this.dwSize = dwSize;
        }
    }

}
