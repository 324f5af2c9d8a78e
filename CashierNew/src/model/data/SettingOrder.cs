
/*
 * Holds order-handling preferences: a play count and a window time as ints, auto-accept flags for
 * eat-in, takeout, self-pickup and reservation orders, an auto-print flag, and a default module
 * number. Some defaults are not zero: PlayCount is 1, WindowTime is 5 and AcceptAutoPrint is true,
 * so a fresh object has auto-print on while every auto-accept flag is off.
 */
namespace CashierNew.application.model.data
{
    public class SettingOrder
    {
        /// <summary>
        /// PlayCount starts at 1, and no check stops 0 or negative values.
        /// </summary>
        private int playCount = 1;
        /// <summary>
        /// WindowTime defaults to 5; this class does not define its unit or enforce a range, so 0
        /// or negative values are stored as given.
        /// </summary>
        private int windowTime = 5;
        private bool eatInAutoAccept;
        private bool takeoutAutoAccept;
        /// <summary>
        /// The "Selft" spelling carries into SelftAutoAccept, so code that matches members by name
        /// must use it as written.
        /// </summary>
        private bool selftAutoAccept;
        private bool acceptAutoPrint=true; 
        /// <summary>
        /// DefaultModule defaults to 0, and which module each number selects is decided outside
        /// this class.
        /// </summary>
        private int defaultModule;
        /// <summary>
        /// ReserverAutoAccept is declared last but works like the other auto-accept flags and
        /// defaults to false.
        /// </summary>
        private bool reserverAutoAccept;

        public int PlayCount
        {
            get
            {
                return playCount;
            }

            set
            {
                playCount = value;
            }
        }

        public int WindowTime
        {
            get
            {
                return windowTime;
            }

            set
            {
                windowTime = value;
            }
        }

        public bool EatInAutoAccept
        {
            get
            {
                return eatInAutoAccept;
            }

            set
            {
                eatInAutoAccept = value;
            }
        }

        public bool TakeoutAutoAccept
        {
            get
            {
                return takeoutAutoAccept;
            }

            set
            {
                takeoutAutoAccept = value;
            }
        }

        public bool SelftAutoAccept
        {
            get
            {
                return selftAutoAccept;
            }

            set
            {
                selftAutoAccept = value;
            }
        }

        public bool AcceptAutoPrint
        {
            get
            {
                return acceptAutoPrint;
            }

            set
            {
                acceptAutoPrint = value;
            }
        }

        public int DefaultModule
        {
            get
            {
                return defaultModule;
            }

            set
            {
                defaultModule = value;
            }
        }

        public bool ReserverAutoAccept
        {
            get
            {
                return reserverAutoAccept;
            }

            set
            {
                reserverAutoAccept = value;
            }
        }
    }
}
