/*
 * Holds scan settings: scan monitoring on by default, scan trading off, a delay of 150, and two
 * more flags, always-online and closing the member pay code, both off.
 */
namespace CashierNew.application.model.data
{
    class SettingScan
    {
        /// <summary>
        /// OpenScanMonitor is the only flag here that starts as true.
        /// </summary>
        private bool openScanMonitor = true;
        private bool openScanTrade;
        /// <summary>
        /// DelayTime defaults to 150, and this class enforces no unit or range, so any int,
        /// including 0 or a negative value, is stored.
        /// </summary>
        private int delayTime = 150;
        private bool openAlwaysOnline;
        private bool closeMemberPayCode;

        public bool OpenScanMonitor
        {
            get
            {
                return openScanMonitor;
            }

            set
            {
                openScanMonitor = value;
            }
        }

        public bool OpenScanTrade
        {
            get
            {
                return openScanTrade;
            }

            set
            {
                openScanTrade = value;
            }
        }

        public int DelayTime
        {
            get
            {
                return delayTime;
            }

            set
            {
                delayTime = value;
            }
        }

        public bool OpenAlwaysOnline
        {
            get
            {
                return openAlwaysOnline;
            }

            set
            {
                openAlwaysOnline = value;
            }
        }

        public bool CloseMemberPayCode
        {
            get
            {
                return closeMemberPayCode;
            }

            set
            {
                closeMemberPayCode = value;
            }
        }

    }
}
