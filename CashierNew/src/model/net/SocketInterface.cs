namespace CashierNew.application.model.net
{
    /// <summary>
    /// Action codes for socket messages. Values of 2000 and up are pushes from the server; the
    /// lower values are client requests. The receiver picks the type of Data from these codes, so
    /// they must match the server.
    /// </summary>
    class SocketInterface
    {
        /// <summary>
        /// 心跳检测
        /// </summary>
        public const int HEART = 1;
        /// <summary>
        /// 登录
        /// </summary>
        public const int LOGIN = 1000;
        /// <summary>
        /// 时间校准
        /// </summary>
        public const int CHECK_TIME = 1001;
        /// <summary>
        /// 付款
        /// </summary>
        public const int MICRO_PAY = 1003;

        /// <summary>
        /// 会员卡充值
        /// </summary>
        public const int RECHARGE = 1004;
        /// <summary>
        /// 7月付款接口
        /// </summary>
        public const int MICRO_PAY_NEW = 1007;
        /// <summary>
        /// 优惠计算
        /// </summary>
        public const int CALCULATE_PAY_COUPON = 1006;


        /// <summary>
        /// 广播播报
        /// </summary>
        public const int PUSH_BROADCAST = 2000;

        /// <summary>
        /// 外卖推送
        /// </summary>
        public const int PUSH_ORDER = 2001;
        /// <summary>
        /// 登录被挤
        /// </summary>
        public const int LOGIN_OCCUPY = 2002;
        /// <summary>
        /// 检测更新
        /// </summary>
        public const int CHECK_UPDATE = 2003;
        /// <summary>
        /// 取消订单
        /// </summary>
        public const int PUSH_CANCEL_PAY = 2004;

        /// <summary> 订单重推 </summary>
        public const int TAKEOUT_REDEPLOY_ORDER = 2005;
    }
}
