/*
 * Pairs a list of express companies with a third-party delivery status object; both are settable
 * references, null until assigned.
 */
using CashierNew.application.model.data;
using System.Collections.Generic;

namespace CashierNew.application.model.result
{
    public class QueryExpressResult
    {
        private ThirdDeliverStatusData thirdPartyDeliver;
        private List<ExpressData> companyList;

        public List<ExpressData> CompanyList { get => companyList; set => companyList = value; }
        public ThirdDeliverStatusData ThirdPartyDeliver { get => thirdPartyDeliver; set => thirdPartyDeliver = value; }
    }
}
