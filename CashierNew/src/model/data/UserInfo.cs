/*
 * Holds one user account: id, login name, password, real name, number, phone, WeChat id, an
 * integer type and a permission string. Each property reads or replaces its field directly, with
 * no validation or transformation.
 */
using System;

namespace CashierNew.application.model.data
{
    public class UserInfo
    {
        private long userId;
        private string username;
        private string password;
        private string realname;
        /// <summary>
        /// Number is text and UserId a long, and nothing keeps the two related.
        /// </summary>
        private string number;
        /// <summary>
        /// Kept as text, so leading zeros and symbols survive.
        /// </summary>
        private string cellphone;
        private string wechatId;
        /// <summary>
        /// Starts at 0, and nothing here maps its values.
        /// </summary>
        private int type;
        /// <summary>
        /// The only field with a non-null default. It starts as an empty string, so callers can
        /// test its content without a null check unless the setter assigns null.
        /// </summary>
        private string terminalPermission = "";

        public long UserId
        {
            get
            {
                return userId;
            }

            set
            {
                userId = value;
            }
        }

        public string Username
        {
            get
            {
                return username;
            }

            set
            {
                username = value;
            }
        }

        public string Password
        {
            get
            {
                return password;
            }

            set
            {
                password = value;
            }
        }

        public string Realname
        {
            get
            {
                return realname;
            }

            set
            {
                realname = value;
            }
        }

        public string Number
        {
            get
            {
                return number;
            }

            set
            {
                number = value;
            }
        }

        public string Cellphone
        {
            get
            {
                return cellphone;
            }

            set
            {
                cellphone = value;
            }
        }

        public string WechatId
        {
            get
            {
                return wechatId;
            }

            set
            {
                wechatId = value;
            }
        }

        public string TerminalPermission
        {
            get
            {
                return terminalPermission;
            }

            set
            {
                terminalPermission = value;
            }
        }

        public int Type
        {
            get
            {
                return type;
            }

            set
            {
                type = value;
            }
        }
    }
}
