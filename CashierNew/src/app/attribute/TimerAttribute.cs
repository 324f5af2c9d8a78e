/*
 * Lets a method be tagged with a period and a name. When the interception pipeline is built,
 * CreateHandler turns the tag into a TimerHandle that carries the same two values. TimersAction
 * gathers the string keys that identify the scheduled actions.
 */
using Microsoft.Practices.Unity.InterceptionExtension;
using System;

namespace CashierNew.application.app.attribute
{
    [AttributeUsage(AttributeTargets.Method)]
    class TimerAttribute : HandlerAttribute
    {
        public int period { set; get; }

        public string name { set; get; }

        /// <summary>
        /// Each call builds a new handler, so the period and name set on this attribute are copied
        /// into that handler.
        /// </summary>
        public override ICallHandler CreateHandler(Microsoft.Practices.Unity.IUnityContainer container)
        {
            return new TimerHandle()
            {
                period = period,
                name = name
            };
        }
    }

    public class TimersAction
    {
        /**
         * 清除历史id
         */
        public const string CLEAR_HISTORY_ID = "clearHistoryId";
        /**
         * 启动消息广播队列
         */
        public const string START_CHECK_BROADCAST = "startCheckBroadcast";
       
        /**
         * 启动订单队列
         */
        public const string START_CHECK_ORDER = "startCheckOrder";

        /**
         * 常设专属二维码，定时检测在线状态
         */
        public const string SCAN_ALWAYS_ONLINE = "scanAlwayOnline";
    }
}
