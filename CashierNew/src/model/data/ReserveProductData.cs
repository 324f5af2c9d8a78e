/*
 * Holds the settings of one bookable service as a mutable record. Each private field starts at 0
 * or null and is read and written through a pass-through property. Limits and formats from the
 * field notes, such as the 999-hour caps, comma-separated lists and JSON text, are neither
 * enforced nor parsed here; values are stored exactly as assigned. ReserveOrderData can hold one
 * of these in its Product property, and OrderTimer nests ReserveProductTimeData entries. No call
 * order is required.
 */
using System.Collections.Generic;

namespace CashierNew.application.model.data
{
    /// <summary>
    /// 预约服务
    /// </summary>
    public class ReserveProductData
    {
        /// <summary>
        /// 预约服务ID
        /// </summary>
        private long id = 0;

        /// <summary>
        /// 门店ID
        /// </summary>
        private long shopId = 0;

        /// <summary>
        /// 预约分类ID
        /// </summary>
        private long categoryId = 0;

        /// <summary>
        /// 商户员工ID
        /// </summary>
        private long merchantUserId = 0;

        /// <summary>
        /// 预约服务名称
        /// </summary>
        private string reserveName;

        /// <summary>
        /// 预约服务图片（多张逗号分隔）
        /// </summary>
        private string img;

        /// <summary>
        /// 预约服务视频
        /// </summary>
        private string video;

        /// <summary>
        /// 自定义时间时间段JSON
        /// </summary>
        private string customTimer;

        /// <summary>
        /// 关联商品ID（多个逗号分隔）
        /// </summary>
        private string relatedIds;

        /// <summary>
        /// 预约服务详情
        /// </summary>
        private string detail;

        /// <summary>
        /// 开始时间
        /// </summary>
        private string startTime;

        /// <summary>
        /// 截止接单时间（传时间 00:00:00 格式T-0表示当天 T-1表示前一天以此类推）
        /// </summary>
        private string endOrderTime;

        /// <summary>
        /// 创建时间
        /// </summary>
        private string createTime;

        /// <summary>
        /// 服务价格
        /// </summary>
        private decimal price = 0;

        /// <summary>
        /// 划线价格，如果没有设置，不展示（未开启划线价不显示）
        /// </summary>
        private decimal linePrice = 0;

        /// <summary>
        /// 服务商品时长（单位：分钟）
        /// </summary>
        private int duration = 0;

        /// <summary>
        /// 1开启在线支付，0关闭
        /// </summary>
        private int isOnlinePay = 0;

        /// <summary>
        /// 是否开启可自定义时段（0不开启  1开启）
        /// </summary>
        private int isCustom = 0;

        /// <summary>
        /// 自定义时段（N小时后）（时间距离当前时间小于预约时间可直接预约）
        /// </summary>
        private int customPreHour = 0;

        /// <summary>
        /// 自定义时段展示类型（1展示时间段 2仅列出小时 3仅列出分钟）
        /// </summary>
        private int customShowType = 0;

        /// <summary>
        /// 取消时间（预约时间 N小时前不允许取消，最大编辑999小时）
        /// </summary>
        private int cancelPreHour = 0;

        /// <summary>
        /// 预约时是否关联服务员（0关闭 1开启）
        /// </summary>
        private int isRelateStaff = 0;

        /// <summary>
        /// 预约时下单人数
        /// </summary>
        private int consumePersonNum = 0;

        /// <summary>
        /// 预约结束前多少小时提醒，最大支持输入999小时
        /// </summary>
        private int preRemindHour = 0;

        /// <summary>
        /// 是否暂停预约（0正常 1暂停）
        /// </summary>
        private int isSaleOut = 0;

        /// <summary>
        /// 是否用户可取消预约（0不可取消 1可取消）
        /// </summary>
        private int isCancel = 0;

        /// <summary>
        /// 服务状态（0正常）
        /// </summary>
        private int status = 0;

        /// <summary>
        /// 是否允许过期退余额（1允许 0不允许）
        /// </summary>
        private int isOverdueRefund = 0;

        /// <summary>
        /// 预约时间
        /// </summary>
        private List<ReserveProductTimeData> orderTimer = null;

        /// <summary>
        /// 员工自定义表单内容
        /// </summary>
        private List<FormData> reserveFormSetting = null;

        /// <summary>
        /// Id is long. ReserveOrderData.ReserveProductId holds the matching value for an order, but
        /// nothing links the two automatically.
        /// </summary>
        public long Id
        {
            get { return id; }
            set { id = value; }
        }
        public long ShopId
        {
            get { return shopId; }
            set { shopId = value; }
        }
        public long CategoryId
        {
            get { return categoryId; }
            set { categoryId = value; }
        }
        public long MerchantUserId
        {
            get { return merchantUserId; }
            set { merchantUserId = value; }
        }
        public string ReserveName
        {
            get { return reserveName; }
            set { reserveName = value; }
        }
        /// <summary>
        /// Several image paths may sit in this one string; splitting on commas is left to the
        /// caller.
        /// </summary>
        public string Img
        {
            get { return img; }
            set { img = value; }
        }
        public string Video
        {
            get { return video; }
            set { video = value; }
        }
        /// <summary>
        /// Raw JSON text. It is not parsed or validated here, so malformed JSON is stored without
        /// error.
        /// </summary>
        public string CustomTimer
        {
            get { return customTimer; }
            set { customTimer = value; }
        }
        /// <summary>
        /// Comma-separated ids held as one string, not a list; parsing is the caller's job.
        /// </summary>
        public string RelatedIds
        {
            get { return relatedIds; }
            set { relatedIds = value; }
        }
        public string Detail
        {
            get { return detail; }
            set { detail = value; }
        }
        public string StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }
        /// <summary>
        /// Kept as text with its T-offset notation. No date arithmetic happens here, so T-1, for
        /// example, is not turned into a date by this class.
        /// </summary>
        public string EndOrderTime
        {
            get { return endOrderTime; }
            set { endOrderTime = value; }
        }
        public string CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }
        /// <summary>
        /// Decimal price with no lower bound; negative amounts are stored as given.
        /// </summary>
        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }
        /// <summary>
        /// An unset strike-through price reads as the default 0.
        /// </summary>
        public decimal LinePrice
        {
            get { return linePrice; }
            set { linePrice = value; }
        }
        /// <summary>
        /// Length in minutes. ReserveOrderData.ReserveProductDuration is a separate copy that may
        /// differ.
        /// </summary>
        public int Duration
        {
            get { return duration; }
            set { duration = value; }
        }
        /// <summary>
        /// Flags in this class are ints, not bools, so values other than 0 and 1 are kept as
        /// assigned.
        /// </summary>
        public int IsOnlinePay
        {
            get { return isOnlinePay; }
            set { isOnlinePay = value; }
        }
        public int IsCustom
        {
            get { return isCustom; }
            set { isCustom = value; }
        }
        /// <summary>
        /// Whole hours only, as an int.
        /// </summary>
        public int CustomPreHour
        {
            get { return customPreHour; }
            set { customPreHour = value; }
        }
        public int CustomShowType
        {
            get { return customShowType; }
            set { customShowType = value; }
        }
        /// <summary>
        /// The setter does not check the 999-hour ceiling from the field note, so 1000 or -5 are
        /// stored as given.
        /// </summary>
        public int CancelPreHour
        {
            get { return cancelPreHour; }
            set { cancelPreHour = value; }
        }
        public int IsRelateStaff
        {
            get { return isRelateStaff; }
            set { isRelateStaff = value; }
        }
        public int ConsumePersonNum
        {
            get { return consumePersonNum; }
            set { consumePersonNum = value; }
        }
        /// <summary>
        /// As with CancelPreHour, the 999 ceiling is left to whoever sets it.
        /// </summary>
        public int PreRemindHour
        {
            get { return preRemindHour; }
            set { preRemindHour = value; }
        }
        /// <summary>
        /// Default 0 is the normal, bookable state.
        /// </summary>
        public int IsSaleOut
        {
            get { return isSaleOut; }
            set { isSaleOut = value; }
        }
        public int IsCancel
        {
            get { return isCancel; }
            set { isCancel = value; }
        }
        /// <summary>
        /// Default 0 matches the normal status code; no other codes are listed or checked here.
        /// </summary>
        public int Status
        {
            get { return status; }
            set { status = value; }
        }
        /// <summary>
        /// Null until assigned. The getter returns the stored list itself, so changes through it
        /// affect this object.
        /// </summary>
        public List<ReserveProductTimeData> OrderTimer
        {
            get { return orderTimer; }
            set { orderTimer = value; }
        }
        /// <summary>
        /// Null until assigned, not an empty list, so iterate only after a null check.
        /// </summary>
        public List<FormData> ReserveFormSetting
        {
            get { return reserveFormSetting; }
            set { reserveFormSetting = value; }
        }
        /// <summary>
        /// Default 0 means overdue balance refunds are not allowed.
        /// </summary>
        public int IsOverdueRefund
        {
            get { return isOverdueRefund; }
            set { isOverdueRefund = value; }
        }

        /// <summary>
        /// 预约服务
        /// </summary>
        public ReserveProductData()
        {
        }
    }
}
