/*
 * Carries one page of member coupon card results: paging numbers (index, page count, total count)
 * and two separate lists of MemberCouponsData.
 */
using CashierNew.application.model.data;
using System;
using System.Collections.Generic;

namespace CashierNew.application.model.result
{
    public class GiftCardResult
    {
        private int index;
        private int pageCount;
        private int totalCount;
        private List<MemberCouponsData> cardList;
        /// <summary>
        /// Kept apart from cardList; nothing in this class merges the two lists.
        /// </summary>
        private List<MemberCouponsData> moreCardList;

        public int Index { get => index; set => index = value; }
        public int PageCount { get => pageCount; set => pageCount = value; }
        public int TotalCount { get => totalCount; set => totalCount = value; }
        public List<MemberCouponsData> CardList { get => cardList; set => cardList = value; }
        public List<MemberCouponsData> MoreCardList { get => moreCardList; set => moreCardList = value; }
    }
}
