/*
 * Carries the arguments of one ascii event as public fields, so a handler of the matching delegate
 * receives them all in a single object.
 */
using System;
namespace AxCommMonitorX
{

    public class ICommMonitorXEvents_OnAsciiEvent
    {
        public uint dwIndex;
        public System.DateTime dTime;
        public string sPortName;
        public uint dwCtrlCode;
        public uint dwProcessID;
        public string sProcessName;
        public string sData;
        public int dwSize;

        /// <summary>
        /// Stores each argument unchanged in the field of the same name; nothing is checked, so
        /// null strings and any size pass through.
        /// </summary>
        public ICommMonitorXEvents_OnAsciiEvent(uint dwIndex, System.DateTime dTime, string sPortName, uint dwCtrlCode, uint dwProcessID, string sProcessName, string sData, int dwSize)
        {
            this.dwIndex = dwIndex;
            this.dTime = dTime;
            this.sPortName = sPortName;
            this.dwCtrlCode = dwCtrlCode;
            this.dwProcessID = dwProcessID;
            this.sProcessName = sProcessName;
            this.sData = sData;
            this.dwSize = dwSize;
        }
    }

}
