/*
 * Groups a task id with a list of BroadcastInfo entries; the list is null until assigned and may
 * be empty.
 */
using CashierNew.application.model.data;
using System.Collections.Generic;

namespace CashierNew.application.model.net
{
    /// <summary>
    /// 播报列表
    /// </summary>
    class BroadcastListResult
    {
        /// <summary>
        /// 任务ID
        /// </summary>
        private long taskId;
        private List<BroadcastInfo> broadcastList;

        /// <summary>
        /// A long, the same type BroadcastReceiveData uses for its task id.
        /// </summary>
        public long TaskId { get => taskId; set => taskId = value; }
        public List<BroadcastInfo> BroadcastList { get => broadcastList; set => broadcastList = value; }
    }
}
