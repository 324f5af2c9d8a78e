/*
 * Holds a set of integer options named for printing, voice prompts, order acceptance, window
 * times, refund by code, coupons and barcodes. Each option's default is set in its field
 * initialiser. Some options default to 1 and others to 2, so they are coded values rather than
 * booleans, and this class gives them no meaning. cloneUserSetting returns a shallow copy; because
 * every field is an int, the copy and the original can be changed independently.
 */
namespace CashierNew.application.model.data
{
    class UserSetting
    {
        /// <summary>
        /// autoPrint, voiceTips, selfConsumeVoiceTips, autoAcceptOrder and acceptOrderAutoPrint
        /// start at 1. autoCheckout, newOrderVoiceTips, takeOutAutoAcceptOrder,
        /// selfTakeAutoAcceptOrder, showMemberCoupon and printTradeBarcode start at 2.
        /// </summary>
        private int autoPrint = 1;
        private int autoCheckout = 2;
        private int voiceTips = 1;
        private int selfConsumeVoiceTips = 1;
        /// <summary>
        /// The three print counts start at 1; nothing here stops 0 or a negative count from being
        /// set.
        /// </summary>
        private int printCount = 1;
        private int rechargePrintCount = 1;
        private int autoAcceptOrder = 1;
        private int acceptOrderAutoPrint = 1;
        private int acceptOrderPrintCount = 1;
        private int newOrderVoiceTips = 2;
        /// <summary>
        /// Both window times start at 3, and this class states no unit for them.
        /// </summary>
        private int orderWindowTime = 3;
        private int consumeWindowTime = 3;
        private int takeOutAutoAcceptOrder = 2;
        private int selfTakeAutoAcceptOrder = 2;
        /// <summary>
        /// The only option without an initialiser, so it starts at 0, a value none of the other
        /// defaults use.
        /// </summary>
        private int supportRefundByCode;
        private int showMemberCoupon = 2;
        private int printTradeBarcode = 2;

        public int AcceptOrderAutoPrint
        {
            get
            {
                return acceptOrderAutoPrint;
            }

            set
            {
                acceptOrderAutoPrint = value;
            }
        }

        public int AcceptOrderPrintCount
        {
            get
            {
                return acceptOrderPrintCount;
            }

            set
            {
                acceptOrderPrintCount = value;
            }
        }

        public int AutoAcceptOrder
        {
            get
            {
                return autoAcceptOrder;
            }

            set
            {
                autoAcceptOrder = value;
            }
        }

        public int AutoCheckout
        {
            get
            {
                return autoCheckout;
            }

            set
            {
                autoCheckout = value;
            }
        }

        public int AutoPrint
        {
            get
            {
                return autoPrint;
            }

            set
            {
                autoPrint = value;
            }
        }

        public int ConsumeWindowTime
        {
            get
            {
                return consumeWindowTime;
            }

            set
            {
                consumeWindowTime = value;
            }
        }

        public int NewOrderVoiceTips
        {
            get
            {
                return newOrderVoiceTips;
            }

            set
            {
                newOrderVoiceTips = value;
            }
        }

        public int OrderWindowTime
        {
            get
            {
                return orderWindowTime;
            }

            set
            {
                orderWindowTime = value;
            }
        }

        public int PrintCount
        {
            get
            {
                return printCount;
            }

            set
            {
                printCount = value;
            }
        }

        public int PrintTradeBarcode
        {
            get
            {
                return printTradeBarcode;
            }

            set
            {
                printTradeBarcode = value;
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

        public int SelfConsumeVoiceTips
        {
            get
            {
                return selfConsumeVoiceTips;
            }

            set
            {
                selfConsumeVoiceTips = value;
            }
        }

        public int SelfTakeAutoAcceptOrder
        {
            get
            {
                return selfTakeAutoAcceptOrder;
            }

            set
            {
                selfTakeAutoAcceptOrder = value;
            }
        }

        public int ShowMemberCoupon
        {
            get
            {
                return showMemberCoupon;
            }

            set
            {
                showMemberCoupon = value;
            }
        }

        public int SupportRefundByCode
        {
            get
            {
                return supportRefundByCode;
            }

            set
            {
                supportRefundByCode = value;
            }
        }

        public int TakeOutAutoAcceptOrder
        {
            get
            {
                return takeOutAutoAcceptOrder;
            }

            set
            {
                takeOutAutoAcceptOrder = value;
            }
        }

        public int VoiceTips
        {
            get
            {
                return voiceTips;
            }

            set
            {
                voiceTips = value;
            }
        }

        /// <summary>
        /// A caller can change the returned copy and discard it without touching this instance;
        /// setting the copy's PrintCount to 2 leaves this PrintCount at 1.
        /// </summary>
        public UserSetting cloneUserSetting()
        {
            // MemberwiseClone returns object, so the cast is needed; it cannot fail, because the
            // copy has the same runtime type as this instance.
            return (UserSetting)this.MemberwiseClone();
        }
    }
}
