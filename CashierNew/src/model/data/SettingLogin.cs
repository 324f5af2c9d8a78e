/*
 * Stores the login account, the password text, and two flags for remembering the password and for
 * automatic login, all null or false by default.
 */
namespace CashierNew.application.model.data
{
    class SettingLogin
    {
        private string account;
        /// <summary>
        /// Psw is kept as the exact string that was assigned; this class applies no transformation
        /// to it.
        /// </summary>
        private string psw;
        private bool remindPsw;
        private bool autoLogin;

        public string Account
        {
            get
            {
                return account;
            }

            set
            {
                account = value;
            }
        }

        /// <summary>
        /// AutoLogin and RemindPsw are independent here; setting one does not change the other.
        /// </summary>
        public bool AutoLogin
        {
            get
            {
                return autoLogin;
            }

            set
            {
                autoLogin = value;
            }
        }

        public string Psw
        {
            get
            {
                return psw;
            }

            set
            {
                psw = value;
            }
        }

        public bool RemindPsw
        {
            get
            {
                return remindPsw;
            }

            set
            {
                remindPsw = value;
            }
        }

    }
}
