/*
 * Defines CardCouponData, one card or coupon entry with display texts, a relation id, an int
 * usability value and a list of reasons. It also defines CardData, which wraps a list of such
 * entries together with two int counters. Neither class fills or checks its values. The list
 * fields stay null until assigned, and CardData's counters are stored apart from the list, so
 * nothing keeps them in step with CardList's contents.
 */
using System;
using System.Collections.Generic;

namespace CashierNew.application.model.data
{
    /// <summary>
    /// 卡券数据结构
    /// </summary>
    public class CardCouponData
    {
        private long cardMemberRelationId;

        public long CardMemberRelationId
        {
            get { return cardMemberRelationId; }
            set { cardMemberRelationId = value; }
        }


        private string title;

        public string Title
        {
            get { return title; }
            set { title = value; }
        }


        private string couponText;

        public string CouponText
        {
            get { return couponText; }
            set { couponText = value; }
        }


        private string limitSuperposedText;

        public string LimitSuperposedText
        {
            get { return limitSuperposedText; }
            set { limitSuperposedText = value; }
        }


        /// <summary>
        /// Least cost is kept as a string here, not a number, so any arithmetic on it needs parsing
        /// first; MemberCouponsData holds its least cost as a decimal.
        /// </summary>
        private string leastCost;

        public string LeastCost
        {
            get { return leastCost; }
            set { leastCost = value; }
        }


        private string cardType;

        public string CardType
        {
            get { return cardType; }
            set { cardType = value; }
        }


        private int canUse;

        public int CanUse
        {
            get { return canUse; }
            set { canUse = value; }
        }


        /// <summary>
        /// Reason is a list, so one entry can carry several texts; it is null, not empty, when
        /// never set.
        /// </summary>
        private List<String> reason;

        public List<String> Reason
        {
            get { return reason; }
            set { reason = value; }
        }
        private int limitSuperposed;

        public int LimitSuperposed
        {
            get { return limitSuperposed; }
            set { limitSuperposed = value; }
        }
    }

    public class CardData
    {
        private List<CardCouponData> cardList;

        public List<CardCouponData> CardList
        {
            get { return cardList; }
            set { cardList = value; }
        }


        private int canUse;

        public int CanUse
        {
            get { return canUse; }
            set { canUse = value; }
        }


        private int canNotUse;

        public int CanNotUse
        {
            get { return canNotUse; }
            set { canNotUse = value; }
        }
    }
}
