/*
 * Holds one order with its amounts, delivery address, times, status codes and nested detail,
 * member, remind, trade, form and delivery records, and derives display values from them. Most
 * properties read and write their fields directly, while the arrival-time getter reformats its
 * stored string. getStatusText maps the accept, after-sale, order and delivery codes, together
 * with Module, to a label. getDeliverInfo picks one entry from DeliverInfo, and isRedeployOrder
 * tests that entry's OrderStatus and DriverStatus. Nothing is computed at assignment, so every
 * derived value reflects the fields at the moment it is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CashierNew.application.model.data
{
    public class OrderData
    {
        /// <summary>
        /// 订单每日序号
        /// </summary>
        private int dailySerialNumber;

        /// <summary>
        /// 就餐人数
        /// </summary>
        private int peopleCount;

        /// <summary>
        /// 商品总数
        /// </summary>
        private int productCount;

        /// <summary>
        /// 接单状态 0 待接 1已接 2拒绝
        /// </summary>
        private int acceptStatus;

        /// <summary>
        /// 订单状态0 未完成 1已完成 2已取消
        /// </summary>
        private int orderStatus;

        /// <summary>
        /// 支付状态 0 未支付 1已支付 2支付中 3已退款
        /// </summary>
        private int payStatus;

        /// <summary>
        /// 配送状态 -1 不配送 0待分配 1已分配 2已取货 5已完成
        /// </summary>
        private int deliverStatus;

        /// <summary>
        /// 配送费支付方式 0客户支付 1商户支付
        /// </summary>
        private int deliverPayType;

        /// <summary>
        /// 退款状态 1 商户拒绝退款，2商户同意退款 3已退款 4已退货退款
        /// </summary>
        private int afterSaleStatus;

        /// <summary>
        /// 下单次数
        /// </summary>
        private int orderTimes;

        /// <summary>
        /// 跑腿配送状态，1订单正在配送中，2订单已取消配送
        /// </summary>
        private int apiOrderStatus;

        /// <summary>
        /// 订单打印总数
        /// </summary>
        private int printCount;

        /// <summary>
        /// 配送方式 0 无配送(堂食） 1本次配送 2速递云配送 3 智能配送
        /// </summary>
        private int deliverType;

        /// <summary>
        /// 订单id
        /// </summary>
        private long orderId;

        /// <summary>
        /// 交易单号
        /// </summary>
        private long tradeId;

        /// <summary>
        /// 门店ID
        /// </summary>
        private long shopId;

        /// <summary>
        /// 订单模块
        /// </summary>
        private string module;

        /// <summary>
        /// 用户名
        /// </summary>
        private string username;

        /// <summary>
        /// 商品总价 2位小数
        /// </summary>
        private string productAmount;

        /// <summary>
        /// 订单总额金额 2位小数
        /// </summary>
        private string orderAmount;

        /// <summary>
        /// 餐盒费
        /// </summary>
        private string packageAmount;

        /// <summary>
        /// 配送费
        /// </summary>
        private string freight;

        /// <summary>
        /// 真实邮费 2位小数
        /// </summary>
        private string postage;

        /// <summary>
        /// 收货人
        /// </summary>
        private string nickname;

        /// <summary>
        /// 收货人手机号
        /// </summary>
        private string telephone;

        /// <summary>
        /// 省
        /// </summary>
        private string province;

        /// <summary>
        /// 市
        /// </summary>
        private string city;

        /// <summary>
        /// 区
        /// </summary>
        private string area;

        /// <summary>
        /// 送货地址
        /// </summary>
        private string address;

        /// <summary>
        /// 预约时间
        /// </summary>
        private string bookingTime;

        /// <summary>
        /// 预计送达时间
        /// </summary>
        private string expecteArriveTime;

        /// <summary>
        /// 创建时间
        /// </summary>
        private string createTime;

        /// <summary>
        /// 备注
        /// </summary>
        private string remark;

        /// <summary>
        /// 商户备注
        /// </summary>
        private string refundReason;

        /// <summary>
        /// 配送时间段
        /// </summary>
        private string areaBlockName;

        /// <summary>
        /// 跑腿配送状态说明
        /// </summary>
        private string apiOrderStatusText;

        /// <summary>
        /// 经纬度信息
        /// </summary>
        private string latitude;

        /// <summary>
        /// 经纬度信息
        /// </summary>
        private string longitude;

        /// <summary>
        /// 拒绝时间
        /// </summary>
        private string refuseTime;

        /// <summary>
        /// 完成时间
        /// </summary>
        private string finishTime;

        /// <summary>
        /// 明细数据
        /// </summary>
        private List<OrderDetailData> detailList;

        /// <summary>
        /// 会员数据
        /// </summary>
        private MemberData memberInfo;

        /// <summary>
        /// 提醒数据
        /// </summary>
        private RemindData remindInfo;

        /// <summary>
        /// 交易数据
        /// </summary>
        private TradeData tradeInfo;

        /// <summary>
        /// 申请退款理由
        /// </summary>
        private List<ExtendFormData> extendForm;

        /// <summary>
        /// 退款处理文本
        /// </summary>
        private string afterSaleStatusText;

        /// <summary>
        /// 配送状态文本
        /// </summary>
        private string deliverStatusText;

        /// <summary>
        /// 物流单号
        /// </summary>
        private string expressNo;

        /// <summary>
        /// 物流公司名称
        /// </summary>
        private string expressName;

        /// <summary>
        /// 配送状态信息
        /// </summary>
        private List<DeliverInfo> deliverInfo;

        /// <summary>
        /// 退款的商品列表
        /// </summary>
        private List<OrderDetailData> refundDetailList;

        /// <summary>
        /// The status fields are plain ints with no range checks. getStatusText reads AcceptStatus,
        /// AfterSaleStatus, OrderStatus and DeliverStatus, while PayStatus, DeliverPayType and
        /// ApiOrderStatus are not read by any method in this class.
        /// </summary>
        public int DailySerialNumber { get => dailySerialNumber; set => dailySerialNumber = value; }
        public int PeopleCount { get => peopleCount; set => peopleCount = value; }
        public int ProductCount { get => productCount; set => productCount = value; }
        public int AcceptStatus { get => acceptStatus; set => acceptStatus = value; }
        public int OrderStatus { get => orderStatus; set => orderStatus = value; }
        public int PayStatus { get => payStatus; set => payStatus = value; }
        public int DeliverStatus { get => deliverStatus; set => deliverStatus = value; }
        public int DeliverPayType { get => deliverPayType; set => deliverPayType = value; }
        public int AfterSaleStatus { get => afterSaleStatus; set => afterSaleStatus = value; }
        public int OrderTimes { get => orderTimes; set => orderTimes = value; }
        public int ApiOrderStatus { get => apiOrderStatus; set => apiOrderStatus = value; }
        public int PrintCount { get => printCount; set => printCount = value; }
        public long OrderId { get => orderId; set => orderId = value; }
        public long TradeId { get => tradeId; set => tradeId = value; }
        public string Module { get => module; set => module = value; }
        public string Username { get => username; set => username = value; }
        /// <summary>
        /// Amounts are kept as strings, and this class does no arithmetic on them, so any parsing,
        /// rounding or summing is up to callers.
        /// </summary>
        public string ProductAmount { get => productAmount; set => productAmount = value; }
        public string OrderAmount { get => orderAmount; set => orderAmount = value; }
        public string PackageAmount { get => packageAmount; set => packageAmount = value; }
        public string Freight { get => freight; set => freight = value; }
        public string Postage { get => postage; set => postage = value; }
        public string Nickname { get => nickname; set => nickname = value; }
        public string Telephone { get => telephone; set => telephone = value; }
        public string Province { get => province; set => province = value; }
        public string City { get => city; set => city = value; }
        public string Area { get => area; set => area = value; }
        public string Address { get => address; set => address = value; }
        public string BookingTime { get => bookingTime; set => bookingTime = value; }
        /// <summary>
        /// The getter never returns null: a null field reads as an empty string, the exact all-zero
        /// sentinel reads as a fixed label, and any longer string is cut to 16 characters. For
        /// example, a 19-character yyyy-MM-dd HH:mm:ss value reads back as yyyy-MM-dd HH:mm.
        /// </summary>
        public string ExpecteArriveTime
        {
            get {
                // The null check comes first because the Equals call and the Length test below
                // would throw on a null field.
                if(expecteArriveTime == null)
                {
                    return "";
                }
                // The sentinel is matched before the length test because it is itself 19
                // characters long and would otherwise be truncated instead of replaced by the
                // label.
                if (expecteArriveTime.Equals("0000-00-00 00:00:00"))
                {
                    return "尽快送达";
                }else if(expecteArriveTime.Length > 16)
                {
                    // Strings of 16 characters or fewer pass through unchanged. The setter stores
                    // the raw value, so the field keeps the seconds even though every read drops
                    // them.
                    return expecteArriveTime.Substring(0, 16);
                }

                return expecteArriveTime;
            }
            set => expecteArriveTime = value;
        }
        public string CreateTime { get => createTime; set => createTime = value; }
        public string Remark { get => remark; set => remark = value; }
        public string RefundReason { get => refundReason; set => refundReason = value; }
        public string AreaBlockName { get => areaBlockName; set => areaBlockName = value; }
        public string ApiOrderStatusText { get => apiOrderStatusText; set => apiOrderStatusText = value; }
        public string Latitude { get => latitude; set => latitude = value; }
        public string Longitude { get => longitude; set => longitude = value; }
        public string RefuseTime { get => refuseTime; set => refuseTime = value; }
        public string FinishTime { get => finishTime; set => finishTime = value; }
        public List<OrderDetailData> DetailList { get => detailList; set => detailList = value; }
        public MemberData MemberInfo { get => memberInfo; set => memberInfo = value; }
        public RemindData RemindInfo { get => remindInfo; set => remindInfo = value; }
        public TradeData TradeInfo { get => tradeInfo; set => tradeInfo = value; }
        public List<ExtendFormData> ExtendForm { get => extendForm; set => extendForm = value; }
        public string AfterSaleStatusText { get => afterSaleStatusText; set => afterSaleStatusText = value; }
        public string DeliverStatusText { get => deliverStatusText; set => deliverStatusText = value; }
        public long ShopId { get => shopId; set => shopId = value; }
        public int DeliverType { get => deliverType; set => deliverType = value; }
        public string ExpressNo { get => expressNo; set => expressNo = value; }
        public List<DeliverInfo> DeliverInfo { get => deliverInfo; set => deliverInfo = value; }
        public string ExpressName { get => expressName; set => expressName = value; }
        public List<OrderDetailData> RefundDetailList { get => refundDetailList; set => refundDetailList = value; }

        /// <summary>
        /// Returns an empty string for any combination not matched below. For example,
        /// AfterSaleStatus 2 with AcceptStatus 0 gives an empty string, and so does AcceptStatus 2
        /// when AfterSaleStatus is anything other than 2.
        /// </summary>
        public string getStatusText()
        {
            string statusText = "";
            // AfterSaleStatus is tested before AcceptStatus, so an order with AfterSaleStatus 2
            // never gets the waiting or accepted labels. Inside this branch, AcceptStatus 1 with
            // an OrderStatus other than 2 also yields an empty string.
            if(AfterSaleStatus == 2)
            {
                if (AcceptStatus == 2)
                {
                    statusText = "拒绝订单";
                }else if(AcceptStatus == 1 && OrderStatus == 2)
                {
                    statusText = "商户取消订单";
                }
            }
            else if (AcceptStatus == 0)
            {
                statusText = "等待接单";
            }
            else if (AcceptStatus == 1)
            {
                // Module must be non-null whenever AcceptStatus is 1, since Equals is called on it
                // directly. As an example, Module selfTake with DeliverStatus 2 matches none of
                // the three tests and falls through to the accepted label.
                if(Module.Equals("takeOut") && DeliverStatus == 2)
                {
                    statusText = "待配送";
                }
                else
                if (Module.Equals("takeOut") && DeliverStatus == 5)
                {
                    statusText = "完成配送";
                }else
                if (Module.Equals("selfTake") && DeliverStatus == 5)
                {
                    statusText = "完成自取";
                }
                else
                {
                    statusText = "已接单";
                }
            }

            return statusText;
        }

        /// <summary>
        /// Returns null when DeliverInfo is null or empty. The null-conditional Count gives null,
        /// both comparisons against null are false, and control reaches the final else.
        /// </summary>
        public DeliverInfo getDeliverInfo()
        {
            if(this.DeliverInfo?.Count == 1)
            {
                // A single entry is returned as is, and its CreateTime is never parsed, so a
                // missing or malformed time does not matter here.
                return this.DeliverInfo[0];
            }
            else if (this.DeliverInfo?.Count > 1)
            {
                try
                {
                    // With several entries, the one with the latest parsed CreateTime wins.
                    // OrderByDescending keeps list order among ties, so equal times return the
                    // earlier-listed entry. Parsing uses the current culture and runs inside the
                    // try when ToList forces evaluation.
                    return this.deliverInfo.OrderByDescending((r) => DateTime.Parse(r.CreateTime) ).ToList()[0];
                }
                catch
                {
                    // Reached when any CreateTime is null or cannot be parsed. For example, with
                    // three entries where the second has an empty CreateTime, the third entry is
                    // returned whatever the other times are.
                    return this.deliverInfo[this.deliverInfo.Count - 1];
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 判断订单是否重新配送
        /// </summary>
        /// <returns></returns>
        public bool isRedeployOrder()
        {
            // getDeliverInfo runs again on each call here, up to five times, and with several
            // entries each call repeats the sort and parse. The result is true only when the
            // chosen entry has OrderStatus 10.
            if (getDeliverInfo() != null && getDeliverInfo().OrderStatus == 10)
            {
                // Only DriverStatus -1, -2 or 15 counts as a redeploy. For example, OrderStatus 10
                // with DriverStatus 0 returns false.
                if(getDeliverInfo().DriverStatus == -1 || getDeliverInfo().DriverStatus == -2 || getDeliverInfo().DriverStatus == 15)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            // Reached when there is no delivery entry or its OrderStatus is not 10.
            return false;
        }
    }
}
