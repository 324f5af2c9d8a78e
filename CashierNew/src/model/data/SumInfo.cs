/*
 * Holds income and refund totals and counts as four strings, and each property returns or replaces
 * its field unchanged. Nothing here parses or checks them, so a caller that needs arithmetic must
 * convert the text itself and handle null, which every field holds until set.
 */
namespace CashierNew.application.model.data
{
    public class SumInfo
    {
        /// <summary>
        /// Amounts and counts are kept as text, not numbers, so "0" and null are distinct states.
        /// </summary>
        private string incomeAmount;
        private string incomeCount;
        private string refundAmount;
        private string refundCount;

        public string IncomeAmount
        {
            get
            {
                return incomeAmount;
            }

            set
            {
                incomeAmount = value;
            }
        }

        public string IncomeCount
        {
            get
            {
                return incomeCount;
            }

            set
            {
                incomeCount = value;
            }
        }

        public string RefundAmount
        {
            get
            {
                return refundAmount;
            }

            set
            {
                refundAmount = value;
            }
        }

        public string RefundCount
        {
            get
            {
                return refundCount;
            }

            set
            {
                refundCount = value;
            }
        }
    }
}
