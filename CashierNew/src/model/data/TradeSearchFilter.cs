/*
 * Groups three lists of FilterInfo entries for searching trades: pay type, POS type and pay
 * status. The properties return and replace the list references as they are.
 */
using System.Collections.Generic;

namespace CashierNew.application.model.data
{
    class TradeSearchFilter
    {
        /// <summary>
        /// All three lists start null, not empty, so a caller must check before enumerating.
        /// </summary>
        private List<FilterInfo> payTypeList;
        private List<FilterInfo> posTypeList;
        private List<FilterInfo> payStatusList;

        public List<FilterInfo> PayStatusList
        {
            get
            {
                return payStatusList;
            }

            set
            {
                payStatusList = value;
            }
        }

        public List<FilterInfo> PayTypeList
        {
            get
            {
                return payTypeList;
            }

            set
            {
                payTypeList = value;
            }
        }

        public List<FilterInfo> PosTypeList
        {
            get
            {
                return posTypeList;
            }

            set
            {
                posTypeList = value;
            }
        }
    }
}
