/*
 * Wraps a single list of RechargeData with no paging fields; the list is null until set.
 */
using CashierNew.application.model.data;
using System.Collections.Generic;

namespace CashierNew.application.model.result
{
    public class QueryRechargeResult
    {
        private List<RechargeData> rechargeList;

        public List<RechargeData> RechargeList { get => rechargeList; set => rechargeList = value; }
    }
}
