using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;

namespace CommonLib.utils
{
    /// <summary>
    /// 描述：设备信息
    /// </summary>
    public class DeviceUtil
    {
        private const string MACHINE_ID_FILE = "/etc/machine-id";

        /// <summary>
        /// 机器码：本机machine-id（有此文件时）或网卡物理地址的MD5，32位大写
        /// </summary>
        public static string getDeviceCode()
        {
            string source;
            if (File.Exists(MACHINE_ID_FILE))
            {
                source = File.ReadAllText(MACHINE_ID_FILE).Trim();
            }
            else
            {
                // Ethernet and Wi-Fi adapters only, sorted, so the order the system lists them in
                // does not change the code.
                source = string.Join(",", NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.NetworkInterfaceType == NetworkInterfaceType.Ethernet
                        || n.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
                    .Select(n => n.GetPhysicalAddress().ToString())
                    .Where(mac => mac.Length > 0)
                    .OrderBy(mac => mac));
            }
            return MD5Util.getMD5Code(source).ToUpper();
        }

        /// <summary>
        /// 操作系统版本，例如 "Microsoft Windows NT 10.0.19045.0 64位"
        /// </summary>
        public static string getOSystem()
        {
            return Environment.OSVersion.VersionString + (Environment.Is64BitOperatingSystem ? " 64位" : " 32位");
        }
    }
}
