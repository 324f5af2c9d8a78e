/*
 * Holds application-wide state as static fields that screens share: login, user and permission
 * results, the setting objects, the trade or member currently being viewed, cart coupons,
 * navigation flags between the order, after-sale and settlement screens, and checkout amounts. The
 * class has no methods: other code assigns these fields and reads them later. Fields without an
 * initializer stay null or false until some writer runs. Because they are static, they last for
 * the whole process and every window shares them.
 */
using CashierNew.application.model.data;
using CashierNew.application.model.result;
using CashierNew.application.view.dialog;
using System.Collections.Generic;
using CashierNew.application.view.widget;
using MemberData = CashierNew.application.model.data.MemberData;
using System.Timers;

namespace CashierNew.application.model
{
    class CashierPool
    {
        /**
         * 收银员登录信息
         */
        public static LoginResult loginResult;
        public static List<string> permissionList;
        public static UserResult userResult;
        public static UserResult userQrCodeResult;
        public static PermissionResult permissionResult;
        public static TradeSearchFilter tradeSearchFilter;

        //开票设置相关
        public static InvoiceSettingData invoiceSettingData;
        public static InvoicePrintData invoicePrintData;

        public static List<MemberLevelData> memberLevelList;
        public static TradeData CUR_TRADE;//保存当前正在查看的订单详情
        public static MemberData CUR_MEMBER;//保存当前正在查看的会员详情
        public static PayCardResult payCardResult;
        public static string MEMBER_SEARCH_VALUE = "";//保存会员搜索属性
        /// <summary>
        /// Starts as an empty list, so a page that reads it before anything is added gets zero
        /// items rather than null.
        /// </summary>
        public static List<CardCouponData> cardList = new List<CardCouponData>();//保存购物车中的卡券信息，每次跳转到此页面需取这个列表
        public static string deviceCode;
        //收款码识别码
        public static CashDeskResult cashDeskResult;
        public static string remark;
        //是否从订单界面跳转到授权消费界面
        public static bool isAuthorizationTrade = false;
        //次卡交费回显
        public static TimesCardData timesCardData;
        //充值会员信息本地存储
        public static MemberData curRechargeMember;
        //是否从订单跳转到售后界面
        public static bool isBackTrade = false;
        public static TradeData curShortcutRefundTrade;//从订单页面跳转到售后申请按钮选中的订单信息
        //是否从售后界面跳转到结算记录界面
        public static bool isBackSettleRecord = false;
        // 结算记录按钮保存详情信息
        public static SettleRecordData curSettleRecordData;
        // 身份证识别信息储存
        public static RecognitionData curRecognitionData;
        //拍照时保存当前图片地址
        public static CaptureData curCaptureData;

        //投屏
        public static string lastUuid;

        /// <summary>
        /// Unlike orderHistoryID below, this map has no initializer and stays null until other code
        /// assigns it.
        /// </summary>
        public static Dictionary<long, long> broadcastHistoryID;//投屏ID的MAP

        public static SettingPrint printSetting;//打印设置
        public static SettingCheckout checkoutSetting;//结账设置
        public static SettingScan scanSetting;//扫码设置
        public static SettingIdentify identifySetting;//销售小票
        public static SettingAutoCheckout autoCheckoutSetting;//自动结账设置
        public static SettingSystem systemSetting;//系统设置
        public static SettingOrder orderSetting;//订单设置（快餐打印设置）
        public static PrintCateSetting printCateSetting;//商品二级分类的打印机设置
        public static TemplateSettingDialog templateSettingDialog;//打印模板设置弹窗

        public static Dictionary<long, long> orderHistoryID = new Dictionary<long, long>();

        /// <summary>
        /// Timers are looked up by string key. System.Timers.Timer raises Elapsed on a thread-pool
        /// thread unless a SynchronizingObject is set.
        /// </summary>
        public static Dictionary<string, System.Timers.Timer> timers = new Dictionary<string, Timer>();


        public static Dictionary<string, WxCouponSkuData> wxCouponSkuMap = new Dictionary<string, WxCouponSkuData>();
        /// <summary>
        /// Keeps the multiple selections in a list, while wxCouponSkuMap above gives lookup by
        /// string key.
        /// </summary>
        public static List<WxCouponSkuData> selectWxCouponSkuDatas = new List<WxCouponSkuData>();//多选时保存选中组

        // 结算组件会员页面选中会员信息保存
        public static MemberData curMember;
        /// <summary>
        /// Both amounts are held as strings, so callers must parse them before doing arithmetic.
        /// </summary>
        public static string amount;
        public static string undiscountAmount;

	}
}
