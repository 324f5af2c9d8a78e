/*
 * Holds one page of member card results: a page index, a page count, a total count and two lists
 * of MemberCouponsData. Every property only reads or writes its field, and nothing checks the
 * counts against the list sizes.
 */
using CashierNew.application.model.data;
using System;
using System.Collections.Generic;

namespace CashierNew.application.model.result
{
    class QueryMemberCardResult
    {
        private int index;
        private int pageCount;
        private int totalCount;
        private List<MemberCouponsData> cardList;
        /// <summary>
        /// A second list kept apart from CardList; both start null, so readers must handle an unset
        /// list.
        /// </summary>
        private List<MemberCouponsData> moreCardList;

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

        public List<MemberCouponsData> CardList
        {
            get
            {
                return cardList;
            }

            set
            {
                cardList = value;
            }
        }

        public List<MemberCouponsData> MoreCardList
        {
            get
            {
                return moreCardList;
            }

            set
            {
                moreCardList = value;
            }
        }
    }
}
