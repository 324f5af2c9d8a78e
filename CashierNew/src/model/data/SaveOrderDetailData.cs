/*
 * Groups one storage order, each part behind a pass-through property: its id, the member and
 * nickname, the creation time as text, and the list of stored items as SaveItemData.
 */
using System.Collections.Generic;

namespace CashierNew.application.model.data
{
    /// <summary>
    /// 储酒订单详情
    /// </summary>
    public class SaveOrderDetailData
    {
        /// <summary>
        /// 储酒订单ID
        /// </summary>
        private long id = 0;

        /// <summary>
        /// 会员ID
        /// </summary>
        private long memberInfoId = 0;

        /// <summary>
        /// 储酒时间
        /// </summary>
        private string createTime;

        /// <summary>
        /// 会员昵称
        /// </summary>
        private string nickname;

        /// <summary>
        /// 储存的商品列表
        /// </summary>
        private List<SaveItemData> productList = null;

        public long Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// Long here, while SaveItemData.MemberInfoId is int, so a value above int.MaxValue cannot
        /// be carried into the items.
        /// </summary>
        public long MemberInfoId
        {
            get { return memberInfoId; }
            set { memberInfoId = value; }
        }
        public string CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }
        public string Nickname
        {
            get { return nickname; }
            set { nickname = value; }
        }
        /// <summary>
        /// Null until assigned, so check before looping. The getter returns the same list, and
        /// nothing checks that each item's member matches this order's.
        /// </summary>
        public List<SaveItemData> ProductList
        {
            get { return productList; }
            set { productList = value; }
        }

        /// <summary>
        /// 储酒订单详情
        /// </summary>
        public SaveOrderDetailData()
        {
        }
    }
}
