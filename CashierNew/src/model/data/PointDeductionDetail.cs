using System.Collections.Generic;

namespace CashierNew.application.model.data
{
    /// <summary>
    /// 积分抵扣明细
    /// </summary>
    public class PointDeductionDetail
    {
        /// <summary>
        /// 积分组
        /// </summary>
        private List<PointData> pointList;

        /// <summary>
        /// 积分组
        /// </summary>
        public List<PointData> PointList { get => pointList; set => pointList = value; }
    }
}
