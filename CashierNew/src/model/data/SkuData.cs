/*
 * Wraps a list of SkuDetailData lines under Goods_detail; PayData.Detail holds one of these, and
 * the list is null until assigned.
 */
using System.Collections.Generic;

namespace CashierNew.application.model.data
{
    public class SkuData
    {
        private List<SkuDetailData> goods_detail;

        public List<SkuDetailData> Goods_detail
        {
            get
            {
                return goods_detail;
            }

            set
            {
                goods_detail = value;
            }
        }
    }
}
