/*
 * Pairs an int count with an amount kept as text, so the string has to be parsed before any
 * arithmetic.
 */
namespace CashierNew.application.model.result
{
    /// <summary>
    /// 金额和数量统计
    /// </summary>
    public class SumInfoResult
    {

        private int count;
        /// <summary>
        /// 型如12.00
        /// </summary>
        private string amount;

        public int Count { get => count; set => count = value; }
        public string Amount { get => amount; set => amount = value; }
    }
}
