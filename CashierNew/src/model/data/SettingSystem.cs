/*
 * Holds system preferences: auto-start and prevent-kill flags that default to off, IsShowSupend on
 * by default, and Opacity starting at 100.
 */
namespace CashierNew.application.model.data
{
    class SettingSystem
    {
        private bool isAutoStart;
        private bool isPreventKill;
        /// <summary>
        /// The "Supend" spelling is part of the property name, so code that matches members by name
        /// must use it as written.
        /// </summary>
        private bool isShowSupend=true;
        /// <summary>
        /// Opacity is an int with no clamping, so values below 0 or above 100 are kept as given.
        /// </summary>
        private int opacity=100;

        public bool IsAutoStart
        {
            get
            {
                return isAutoStart;
            }

            set
            {
                isAutoStart = value;
            }
        }

        public bool IsPreventKill
        {
            get
            {
                return isPreventKill;
            }

            set
            {
                isPreventKill = value;
            }
        }

        public bool IsShowSupend
        {
            get
            {
                return isShowSupend;
            }

            set
            {
                isShowSupend = value;
            }
        }

        public int Opacity
        {
            get
            {
                return opacity;
            }

            set
            {
                opacity = value;
            }
        }
    }
}
