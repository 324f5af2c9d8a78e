/*
 * Carries an access token, a version name, an int device type and a device number string.
 */
namespace CashierNew.application.model.net
{
    class LoginSocketData
    {
        private string accessToken;
        private string versionName;
        private string deviceNumber;
        private int deviceType;

        /// <summary>
        /// The constructor takes no device number and sets an empty string, so DeviceNumber is
        /// non-null until a caller changes it through its setter.
        /// </summary>
        public LoginSocketData(string accessToken, string versionName, int deviceType)
        {
            this.accessToken = accessToken;
            this.versionName = versionName;
            this.deviceType = deviceType;
            this.deviceNumber = "";
        }

        public string AccessToken { get => accessToken; set => accessToken = value; }
        public string DeviceNumber { get => deviceNumber; set => deviceNumber = value; }
        public int DeviceType { get => deviceType; set => deviceType = value; }
        public string VersionName { get => versionName; set => versionName = value; }
    }
}
