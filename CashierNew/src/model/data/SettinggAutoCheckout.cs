/*
 * Holds automatic-checkout settings: an on/off flag, a type code, and four AutoCheckoutSettingData
 * blocks, each created at construction. A block keeps hotkey and mouse-click slot lists plus step,
 * period, amount and delay values. resetData on the outer class resets all four blocks, and clone
 * copies a block through a JSON round trip.
 */
using System;
using System.Collections.Generic;

namespace CashierNew.application.model.data
{
    class SettingAutoCheckout
    {
        private bool autoCheckout;

        /// <summary>
        /// 1微信2支付宝3会员4银联
        /// </summary>
        private int type;


        private AutoCheckoutSettingData aliData = new AutoCheckoutSettingData();
        private AutoCheckoutSettingData wechatData = new AutoCheckoutSettingData();
        private AutoCheckoutSettingData memberData = new AutoCheckoutSettingData();
        private AutoCheckoutSettingData unionData = new AutoCheckoutSettingData();

        /// <summary>
        /// Delegates to each block through its property, so a block replaced with null makes this
        /// throw NullReferenceException. The four resets are independent, so their order does not
        /// matter.
        /// </summary>
        public void resetData()
        {
            AliData.resetData();
            MemberData.resetData();
            WechatData.resetData();
            UnionData.resetData();
        }

        public bool AutoCheckout
        {
            get { return autoCheckout; }
            set { autoCheckout = value; }
        }

        public int Type
        {
            get { return type; }
            set { type = value; }
        }

        public AutoCheckoutSettingData AliData
        {
            get { return aliData; }
            set { aliData = value; }
        }
        public AutoCheckoutSettingData MemberData
        {
            get { return memberData; }
            set { memberData = value; }
        }
        public AutoCheckoutSettingData WechatData
        {
            get { return wechatData; }
            set { wechatData = value; }
        }
        public AutoCheckoutSettingData UnionData
        {
            get { return unionData; }
            set { unionData = value; }
        }
    }

    class AutoCheckoutSettingData
    {
        /// <summary>
        /// Created empty at construction; entries 0 to 9 exist only after resetData has run.
        /// </summary>
        private List<HotkeyData> hotKeyList = new List<HotkeyData>();

        private List<ClickLoactionData> mouseList = new List<ClickLoactionData>();

        private int step = -1;

        /// <summary>
        /// 5 * 60 = 300 seconds, the same value resetData restores.
        /// </summary>
        private int periodSecond = 5 * 60;

        private int inputAmount = 0;

		  /// <summary>
		  /// 延时时间毫秒
		  /// </summary>
		  private int delayMillisecond;

        /// <summary>
        /// Builds the copy by turning this object into a JSON string with CommonLib.Json and
        /// parsing it back, instead of copying fields one by one.
        /// </summary>
        public AutoCheckoutSettingData clone()
        {
            return CommonLib.Json.parseObject<AutoCheckoutSettingData>(CommonLib.Json.toJsonString(this, false));
        }

        /// <summary>
        /// Clears both lists in place, so any other holder of the same list objects sees them
        /// change. It then adds ten new defaults to each, leaving entries 0 to 9 in both lists. The
        /// scalars return to delay 0, period 300, step -1 and amount 0.
        /// </summary>
        public void resetData()
        {
           hotKeyList.Clear();
           mouseList.Clear();
           for (var i = 0; i < 10;i ++)
           {
               hotKeyList.Add(new HotkeyData());
               mouseList.Add(new ClickLoactionData());
           }
           delayMillisecond = 0;
           periodSecond = 5 * 60;
           step = -1;
           inputAmount = 0;
        }

        public List<HotkeyData> HotKeyList
        {
            get { return hotKeyList; }
            set { hotKeyList = value; }
        }

        public List<ClickLoactionData> MouseList
        {
            get { return mouseList; }
            set { mouseList = value; }
        }

        public int Step
        {
            get { return step; }
            set { step = value; }
        }

        public int PeriodSecond
        {
            get { return periodSecond; }
            set { periodSecond = value; }
        }

        public int InputAmount
        {
            get { return inputAmount; }
            set { inputAmount = value; }
        }

        public int DelayMillisecond
        {
            get { return delayMillisecond; }
            set { delayMillisecond = value; }
        }
    }
}
