/*
 * Holds one item line: a code, a product name, a unit, and an int quantity in Num, each behind a
 * pass-through property.
 */
namespace CashierNew.application.model.data
{
    public class TakeQrData
    {
        private string code;
        private string product_name;
        private string unit;
        /// <summary>
        /// Num defaults to 0, and a negative value is stored without a check.
        /// </summary>
        private int num;

        public string Code
        {
            get
            {
                return code;
            }

            set
            {
                code = value;
            }
        }

        public int Num
        {
            get
            {
                return num;
            }

            set
            {
                num = value;
            }
        }

        public string Product_name
        {
            get
            {
                return product_name;
            }

            set
            {
                product_name = value;
            }
        }

        public string Unit
        {
            get
            {
                return unit;
            }

            set
            {
                unit = value;
            }
        }
    }
}
