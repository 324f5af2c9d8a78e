/*
 * Groups connection and appearance settings, all as strings: REST and socket hosts, an unencrypted
 * socket host, an update check URL, an app id, a crypt key and four theme colors. All ten fields
 * start null, so any reader has to handle values that were never set.
 */
namespace CashierNew.application.model.data
{
   public class OemData
    {
        
        private string cryptKey;
        private string restHost;
        private string socketHost;
        private string checkUpdateUrl;
        private string themColorMain;
        private string themColor2;
        private string themColor3;
        private string themColor4;
        private string appid;
        private string unencryptedSocketHost;

        public string Appid { get => appid; set => appid = value; }
        public string CheckUpdateUrl { get => checkUpdateUrl; set => checkUpdateUrl = value; }
        public string CryptKey { get => cryptKey; set => cryptKey = value; }
        public string RestHost { get => restHost; set => restHost = value; }
        /// <summary>
        /// SocketHost and UnencryptedSocketHost are separate fields; setting one leaves the other
        /// as it was.
        /// </summary>
        public string SocketHost { get => socketHost; set => socketHost = value; }
        public string ThemColor2 { get => themColor2; set => themColor2 = value; }
        public string ThemColor3 { get => themColor3; set => themColor3 = value; }
        public string ThemColor4 { get => themColor4; set => themColor4 = value; }
        /// <summary>
        /// Theme colors are kept as strings with no format check, so whatever form the caller
        /// stores comes back unchanged.
        /// </summary>
        public string ThemColorMain { get => themColorMain; set => themColorMain = value; }
        public string UnencryptedSocketHost { get => unencryptedSocketHost; set => unencryptedSocketHost = value; }
    }
}
