/*
 * Carries a long order id, a long task id and a module string; each property only reads or writes
 * its field.
 */
using CommonLib;

namespace CashierNew.application.model.result
{
    /// <summary>
    /// 第三方订单实体，网上订单转线下订单需要的参数
    /// </summary>
    public class TakeoutRedeployOrderResult
    {
        private long orderId;
        private long taskId;
        private string module;

        public long OrderId
        {
            get
            {
                return orderId;
            }

            set
            {
                orderId = value;
            }
        }

        /// <summary>
        /// A long here, unlike the string TaskId in VersionData.
        /// </summary>
        public long TaskId
        {
            get
            {
                return taskId;
            }

            set
            {
                taskId = value;
            }
        }

        /// <summary>
        /// A free-form string; nothing here limits which values it takes.
        /// </summary>
        public string Module
        {
            get
            {
                return module;
            }

            set
            {
                module = value;
            }
        }
    }
}
