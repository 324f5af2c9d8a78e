/*
 * Bundles deposit settings, a default day count and several int switches, read and written through
 * plain properties.
 */
namespace CashierNew.application.model.data
{
    public class DepositInfo
    {
        private int isInBoxName;
        private int defaultDepositDay;
        private int isNewQrcode;
        private int isAutoPrint;
        private int isSensitiveCheck;

        /// <summary>
        /// Each field here, this one included, is a plain int with no range check, so any value a
        /// caller stores is kept as is, and an unset one reads as 0.
        /// </summary>
        private int bindWareHouse;


        public int BindWareHouse { get => bindWareHouse; set => bindWareHouse = value; }
        public int DefaultDepositDay { get => defaultDepositDay; set => defaultDepositDay = value; }
        public int IsAutoPrint { get => isAutoPrint; set => isAutoPrint = value; }
        public int IsInBoxName { get => isInBoxName; set => isInBoxName = value; }
        public int IsNewQrcode { get => isNewQrcode; set => isNewQrcode = value; }
        public int IsSensitiveCheck { get => isSensitiveCheck; set => isSensitiveCheck = value; }
    }
}
