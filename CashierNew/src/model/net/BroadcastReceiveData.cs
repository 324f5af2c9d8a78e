/*
 * Pairs a task id with a list of broadcast ids as longs, the type of BroadcastInfo.Id, instead of
 * full BroadcastInfo objects.
 */
using System.Collections.Generic;

namespace CashierNew.application.model.net
{
    class BroadcastReceiveData
    {
        /// <summary>
        /// 任务ID
        /// </summary>
        private long taskId;
        /// <summary>
        /// 播报ID列表
        /// </summary>
        private List<long> broadcastList;

        public long TaskId { get => taskId; set => taskId = value; }
        public List<long> BroadcastList { get => broadcastList; set => broadcastList = value; }
    }
}
