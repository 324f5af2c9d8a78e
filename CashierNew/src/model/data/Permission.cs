namespace CashierNew.application.model.data
{
    /// <summary>
    /// Permission keys are compared by exact string value. Renaming a constant is fine, but
    /// changing its value breaks matching.
    /// </summary>
    class Permission
    {
        /// <summary>
        /// 收银台
        /// </summary>
        public const string Cashier = "cashier";

        /// <summary>
        /// 单笔退款
        /// </summary>
        public const string PayRefund = "pay_refund";

        /// <summary>
        /// 跨天退款
        /// </summary>
        public const string PayRefundAcross = "across_refund";

        /// <summary>
        /// 查看游客交易记录
        /// </summary>
        public const string TradeView = "pay_record_view";

        /// <summary>
        /// 会员详情
        /// </summary>
        public const string MemberDetail = "member_detail";

        /// <summary>
        /// 储值
        /// </summary>
        public const string GiftMemberWallet = "member_wallet_cash_recharge_allow_give";

        /// <summary>
        /// 储值
        /// </summary>
        public const string CashRecharge = "member_wallet_cash_recharge";

        /// <summary>
        /// 储值
        /// </summary>
        public const string ConsumeMemberWallet = "member_wallet_consume_by_hand";

        /// <summary>
        /// 修改信息
        /// </summary>
        public const string MemberModify = "member_modify";

        /// <summary>
        /// 升级等级
        /// </summary>
        public const string MemberLevelChange = "member_level_change";

        /// <summary>
        /// 发会员卡
        /// </summary>
        public const string GiftMemberCard = "member_give_member_card";

        /// <summary>
        /// 发计次卡
        /// </summary>
        public const string GiftMemberTimesCard = "member_give_member_times_card";

        /// <summary>
        /// 退卡
        /// </summary>
        public const string MemberReturnCard = "member_card_logout";

        /// <summary>
        /// 会员积分
        /// </summary>
        public const string MemberPointModify = "member_point_modify";

        /// <summary>
        /// 发优惠券
        /// </summary>
        public const string MemberGiftCard = "member_give_card";

        /// <summary>
        /// 查看会员
        /// </summary>
        public const string MemberView = "member_view";

        /// <summary>
        /// 充值
        /// </summary>
        public const string MemberRecharge = "member_recharge";

        /// <summary>
        /// 发卡
        /// </summary>
        public const string MemberSendCard = "member_distribute_card";

        /// <summary>
        /// 计次消费
        /// </summary>
        public const string MemberConsume = "member_consume";

        /// <summary>
        /// 计次消费
        /// </summary>
        public const string MemberConsumeTimesCard = "member_consume_times_card";

        /// <summary>
        /// 修改计次卡
        /// </summary>
        public const string MemberModifyTimesCard = "member_card_times_modify";

        /// <summary>
        /// 接单
        /// </summary>
        public const string ACCEPT_ORDER = "accept_order";

        /// <summary>
        /// 拒绝接单
        /// </summary>
        public const string REFUSE_ORDER = "refuse_order";

        /// <summary>
        /// 商户取消订单
        /// </summary>
        public const string CANCEL_ORDER = "cancel_order";

        /// <summary>
        /// 完成订单
        /// </summary>
        public const string FINISH_ORDER = "completed_send";

        /// <summary>
        /// 接单
        /// </summary>
        public const string ACCEPT_BOOK_ORDER = "reserve_accept";

        /// <summary>
        /// 拒绝接单
        /// </summary>
        public const string REFUSE_BOOK_ORDER = "reserve_refuse";

        /// <summary>
        /// 商户取消订单
        /// </summary>
        public const string CANCEL_BOOK_ORDER = "reserve_cancel";

        /// <summary>
        /// 完成订单
        /// </summary>
        public const string FINISH_BOOK_ORDER = "reserve_finish";

        /// <summary>
        /// 修改预约订单
        /// </summary>
        public const string UPDATE_BOOK_ORDER = "reserve_update";

        /// <summary>
        /// 新增预约订单
        /// </summary>
        public const string ADD_BOOK_ORDER = "reserve_add";

        /// <summary>
        /// 线上订单
        /// </summary>
        public const string ORDER = "order";

        /// <summary>
        /// 预约订单
        /// </summary>
        public const string RESERVE = "reserve_view";

        /// <summary>
        /// 更新发票
        /// </summary>
        public const string InvoiceUpdate = "invoice_update";

        /// <summary>
        /// 开启发票功能
        /// </summary>
        public const string InvoiceOpen = "invoice_open";

        /// <summary>
        /// 查看发票
        /// </summary>
        public const string InvoiceView = "invoice_view";

        /// <summary>
        /// 加入趣收银员
        /// </summary>
        public const string StaffSetting = "staff_setting";

        /// <summary>
        /// 报表
        /// </summary>
        public const string ReportBusiness = "report_view";

        /// <summary>
        /// 结算
        /// </summary>
        public const string SettleView = "settlement_view";

        /// <summary>
        /// 寄存
        /// </summary>
        public const string SaveView = "deposit_view";

        /// <summary>
        /// 寄存下单
        /// </summary>
        public const string AddSaveOrder = "deposit_order_add";

        /// <summary>
        /// 修改寄存商品
        /// </summary>
        public const string ChangeSaveProduct = "deposit_order_product_edit";

        /// <summary>
        /// 取出下单
        /// </summary>
        public const string TakeProduct = "deposit_product_take";

        /// <summary>
        /// 取消寄存
        /// </summary>
        public const string CancelSaveProduct = "deposit_product_cancel";

        /// <summary>
        /// 兑换
        /// </summary>
        public const string TakeExpire = "deposit_expire_take";

        /// <summary>
        /// 寄存详情
        /// </summary>
        public const string SavePruductDetail = "deposit_product_detail";

        /// <summary>
        /// 取消取出
        /// </summary>
        public const string CancelTakeProduct = "deposit_take_cancel";

    }
}
