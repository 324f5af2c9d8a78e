/*
 * Wraps one response as a status code, a message and a SettleAccountResult payload, each exposed
 * through a property that reads and writes its backing field with no checks.
 */
using CashierNew.application.model.result;

namespace CashierNew.application.model.data
{
    public class StatInfo
    {
        private int status;
        private string message;
        /// <summary>
        /// Stays null until a caller assigns it, so readers must check before use.
        /// </summary>
        private SettleAccountResult data;

        public int Status
        {
            get
            {
                return status;
            }

            set
            {
                status = value;
            }
        }

        public string Message
        {
            get
            {
                return message;
            }

            set
            {
                message = value;
            }
        }

        public SettleAccountResult Data
        {
            get
            {
                return data;
            }

            set
            {
                data = value;
            }
        }
    }
}
