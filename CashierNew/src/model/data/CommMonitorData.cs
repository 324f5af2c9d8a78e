/*
 * Holds a process name and a process path as two separate strings; nothing here checks that the
 * path exists.
 */
namespace CashierNew.application.model.data
{
    public class CommMonitorData
    {
        private string processName;
        private string processPath;

        public string ProcessName { get => processName; set => processName = value; }
        public string ProcessPath { get => processPath; set => processPath = value; }
    }
}
