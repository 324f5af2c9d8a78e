/*
 * Holds the checkout and order print templates as dictionaries of PrintData keyed by string, plus
 * three print flags. Each new instance fills both dictionaries from PrintTemplate.Checkout() and
 * PrintTemplate.Order() when it is built. OrderTemplate never returns null because its getter
 * substitutes an empty dictionary, while CheckoutTempalte returns whatever was last assigned.
 */
using CashierNew.application.app.print;
using Device.print;
using System.Collections.Generic;
using System.Linq;

namespace CashierNew.application.model.data
{
    class TemplateSetting
    {
        /// <summary>
        /// Field initialisers run before any constructor body, so the defaults are already in place
        /// when the object is later filled by assigning properties.
        /// </summary>
        private Dictionary<string, PrintData> checkoutTempalte = PrintTemplate.Checkout();
        private Dictionary<string, PrintData> orderTemplate = PrintTemplate.Order();
        /// <summary>
        /// All three flags start true.
        /// </summary>
        private bool isCheckoutUse58 = true;
        private bool isOrderUse58 = true;
        private bool isPrintOrderPrice = true;

        public Dictionary<string, PrintData> CheckoutTempalte
        {
            get
            {
                return checkoutTempalte;
            }

            set
            {
                checkoutTempalte = value;
            }
        }

        public Dictionary<string, PrintData> OrderTemplate
        {
            get
            {
                // A null left by the setter is replaced here with an empty dictionary that is
                // kept, so callers can enumerate without a null check; PrintTemplate.Order() is
                // not called again.
                if (orderTemplate == null)
                {
                    orderTemplate = new Dictionary<string, PrintData>();
                }
                return orderTemplate;
            }

            set
            {
                orderTemplate = value;
            }
        }

        public bool IsCheckoutUse58
        {
            get
            {
                return isCheckoutUse58;
            }

            set
            {
                isCheckoutUse58 = value;
            }
        }

        public bool IsOrderUse58
        {
            get
            {
                return isOrderUse58;
            }

            set
            {
                isOrderUse58 = value;
            }
        }

        public bool IsPrintOrderPrice
        {
            get
            {
                return isPrintOrderPrice;
            }

            set
            {
                isPrintOrderPrice = value;
            }
        }
    }
}
