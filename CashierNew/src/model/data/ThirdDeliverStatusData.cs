/*
 * Pairs an integer status with its display text; both properties read and write their fields
 * directly, with nothing keeping the two consistent.
 */
namespace CashierNew.application.model.data
{
    public class ThirdDeliverStatusData
    {
        private int status;
        private string text;

        public int Status
        {
            get
            {
                return status;
            }

            set
            {
                status = value;
            }
        }

        public string Text
        {
            get
            {
                return text;
            }

            set
            {
                text = value;
            }
        }
    }
}
