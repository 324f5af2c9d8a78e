/*
 * Holds one page of wallet records: a page index, a page count, a total count and two lists of
 * WalletRecordData. Every property only reads or writes its field, and nothing checks the counts
 * against the list sizes.
 */
using CashierNew.application.model.data;
using System;
using System.Collections.Generic;

namespace CashierNew.application.model.result
{
    class QueryWalletResult
    {

        private int index;
        private int pageCount;
        private int totalCount;
        private List<WalletRecordData> walletList;
        /// <summary>
        /// A second list kept apart from WalletList; both start null, so readers must handle an
        /// unset list.
        /// </summary>
        private List<WalletRecordData> moreWalletList;

        public int Index
        {
            get
            {
                return index;
            }

            set
            {
                index = value;
            }
        }

        /// <summary>
        /// PageCount and TotalCount are independent ints; zero is also what an unset field reads
        /// as.
        /// </summary>
        public int PageCount
        {
            get
            {
                return pageCount;
            }

            set
            {
                pageCount = value;
            }
        }

        public int TotalCount
        {
            get
            {
                return totalCount;
            }

            set
            {
                totalCount = value;
            }
        }

        public List<WalletRecordData> WalletList
        {
            get
            {
                return walletList;
            }

            set
            {
                walletList = value;
            }
        }

        public List<WalletRecordData> MoreWalletList
        {
            get
            {
                return moreWalletList;
            }

            set
            {
                moreWalletList = value;
            }
        }
    }
}
