/*
 * Holds counters for orders: new orders for eat-in, takeout and self pickup; reminders for eat-in
 * and takeout; takeout appointment, delivered and delivering counts; self-pickup appointment and
 * delivered counts; and two waiting-task counts. All twelve are ints that start at 0 behind plain
 * accessors. The class keeps no total, so a combined figure must be added up from the fields; for
 * example, 2 eat-in new plus 3 takeout new gives 5.
 */
namespace CashierNew.application.model.data
{
    /// <summary>
    /// There are no methods, so each count changes only through its own setter.
    /// </summary>
    public class SumCountInfo
    {
        /// <summary>
        /// The counts accept negative values, because no setter clamps them at 0.
        /// </summary>
        private int eatInNewCount;
        private int takeOutNewCount;
        private int selfTakeNewCount;

        private int eatInRemindCount;
        private int takeOutRemindCount;

        private int takeOutDeliveredCount;//已送达
        private int takeOutAppointCount;//预约单
        private int selfTakeAppointCount;//预约单
        private int selfTakeDeliveredCount;//已送达
        /// <summary>
        /// WaitingTaskCount and SmWaitingTaskCount are kept apart, so any combined waiting total is
        /// computed by callers.
        /// </summary>
        private int waitingTaskCount;//等待任务单
        private int smWaitingTaskCount;//即时等待订单

        /// <summary>
        /// TakeOutDeliveringCount is declared after the others but is an ordinary counter like
        /// them.
        /// </summary>
        private int takeOutDeliveringCount;//配送中
        #region getter setter
        /// <summary>
        /// The properties inside the region are in alphabetical order, not field order.
        /// </summary>
        public int EatInNewCount
        {
            get
            {
                return eatInNewCount;
            }

            set
            {
                eatInNewCount = value;
            }
        }

        public int EatInRemindCount
        {
            get
            {
                return eatInRemindCount;
            }

            set
            {
                eatInRemindCount = value;
            }
        }

        public int SelfTakeAppointCount
        {
            get
            {
                return selfTakeAppointCount;
            }

            set
            {
                selfTakeAppointCount = value;
            }
        }

        public int SelfTakeDeliveredCount
        {
            get
            {
                return selfTakeDeliveredCount;
            }

            set
            {
                selfTakeDeliveredCount = value;
            }
        }

        public int SelfTakeNewCount
        {
            get
            {
                return selfTakeNewCount;
            }

            set
            {
                selfTakeNewCount = value;
            }
        }

        public int SmWaitingTaskCount
        {
            get
            {
                return smWaitingTaskCount;
            }

            set
            {
                smWaitingTaskCount = value;
            }
        }

        public int TakeOutAppointCount
        {
            get
            {
                return takeOutAppointCount;
            }

            set
            {
                takeOutAppointCount = value;
            }
        }

        public int TakeOutDeliveredCount
        {
            get
            {
                return takeOutDeliveredCount;
            }

            set
            {
                takeOutDeliveredCount = value;
            }
        }

        public int TakeOutDeliveringCount
        {
            get
            {
                return takeOutDeliveringCount;
            }

            set
            {
                takeOutDeliveringCount = value;
            }
        }

        public int TakeOutNewCount
        {
            get
            {
                return takeOutNewCount;
            }

            set
            {
                takeOutNewCount = value;
            }
        }

        public int TakeOutRemindCount
        {
            get
            {
                return takeOutRemindCount;
            }

            set
            {
                takeOutRemindCount = value;
            }
        }

        public int WaitingTaskCount
        {
            get
            {
                return waitingTaskCount;
            }

            set
            {
                waitingTaskCount = value;
            }
        }
        #endregion
    }
}
