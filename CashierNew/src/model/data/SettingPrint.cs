/*
 * Holds printing settings: a PrinterDevice and a TemplateSetting, both created along with the
 * object; copy counts for checkout, recharge and shop receipts, each starting at 1; a point-ticket
 * flag; and a QR error level and size. Because the nested objects are created up front, Printer
 * and TemplateSetting are non-null unless a caller assigns null.
 */
namespace CashierNew.application.model.data
{
    class SettingPrint
    {
        private Device.print.PrinterDevice printer = new Device.print.PrinterDevice();
        private TemplateSetting templateSetting = new TemplateSetting();
        /// <summary>
        /// The copy counts start at 1, not 0, and nothing stops 0 or negative values from being
        /// stored.
        /// </summary>
        private int checkoutPrintCount = 1;
        private int rechargePrintCount=1;
        private int shopPrintCount = 1;
        /// <summary>
        /// IsPointTicket defaults to false.
        /// </summary>
        private bool isPointTicket;
        /// <summary>
        /// QrErrorLevel starts at 0 and QrSize at 1; neither is range-checked here, so mapping them
        /// onto actual QR settings is left to the printing code.
        /// </summary>
        private int qrErrorLevel;
        private int qrSize = 1;

        public Device.print.PrinterDevice Printer
        {
            get
            {
                return printer;
            }

            set
            {
                printer = value;
            }
        }

        public TemplateSetting TemplateSetting
        {
            get
            {
                return templateSetting;
            }

            set
            {
                templateSetting = value;
            }
        }

        public int CheckoutPrintCount
        {
            get
            {
                return checkoutPrintCount;
            }

            set
            {
                checkoutPrintCount = value;
            }
        }

        public int RechargePrintCount
        {
            get
            {
                return rechargePrintCount;
            }

            set
            {
                rechargePrintCount = value;
            }
        }

       

        public int ShopPrintCount
        {
            get
            {
                return shopPrintCount;
            }

            set
            {
                shopPrintCount = value;
            }
        }

        public bool IsPointTicket
        {
            get
            {
                return isPointTicket;
            }

            set
            {
                isPointTicket = value;
            }
        }

        public int QrErrorLevel
        {
            get
            {
                return qrErrorLevel;
            }

            set
            {
                qrErrorLevel = value;
            }
        }

        public int QrSize
        {
            get
            {
                return qrSize;
            }

            set
            {
                qrSize = value;
            }
        }

    }
}
