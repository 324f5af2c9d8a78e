namespace CashierNew.application.model.data
{
    /// <summary>
    /// 积分抵扣
    /// </summary>
    public class PointData
    {
        /// <summary>
        /// 积分
        /// </summary>
        private int spentPoint;

        /// <summary>
        /// 抵扣数量
        /// </summary>
        private decimal pointDeduction;

        /// <summary>
        /// 积分
        /// </summary>
        public int SpentPoint { get => spentPoint; set => spentPoint = value; }

        /// <summary>
        /// 抵扣数量
        /// </summary>
        public decimal PointDeduction { get => pointDeduction; set => pointDeduction = value; }

        /// <summary>
        /// Returns only the point count, so a control that binds a list shows point amounts and not
        /// the deduction.
        /// </summary>
        public override string ToString()
        {
            return spentPoint.ToString();
        }

    }
}
