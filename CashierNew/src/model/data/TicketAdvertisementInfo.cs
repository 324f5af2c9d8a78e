/*
 * Carries three strings for a ticket advertisement entry, a state, a name and a link, each exposed
 * through a property that returns or replaces its field without checks.
 */
using System;

namespace CashierNew.application.model.data
{
    class TicketAdvertisementInfo
    {
        /// <summary>
        /// State is text rather than a number or flag, and all three fields are null until
        /// assigned.
        /// </summary>
        private String state;
        private String advertisingName;
        private String advertisingLink;
        public string AdvertisingLink
        {
            get
            {
                return advertisingLink;
            }

            set
            {
                advertisingLink = value;
            }
        }

        public string AdvertisingName
        {
            get
            {
                return advertisingName;
            }

            set
            {
                advertisingName = value;
            }
        }

        public string State
        {
            get
            {
                return state;
            }

            set
            {
                state = value;
            }
        }
    }
}
