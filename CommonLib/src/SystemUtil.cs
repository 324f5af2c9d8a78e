using System;
using System.Diagnostics;
using System.Net.NetworkInformation;

namespace CommonLib
{
    /// <summary>
    /// 描述：系统相关
    /// </summary>
    public class SystemUtil
    {
        /// <summary>
        /// 是否有可用的网络连接
        /// </summary>
        public static bool getNetworkStatus()
        {
            // This is true when any interface other than loopback or tunnel is up. It does not
            // show that a server can be reached.
            return NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>
        /// 启动程序，参数以空格连接（含空格的参数由调用方加引号）
        /// </summary>
        /// <returns>是否启动成功</returns>
        public static bool startProcess(string path, string[] args)
        {
            try
            {
                // Start can return null when no new process is created, and that counts as
                // failure. A null args array throws inside the try and also gives false.
                Process process = Process.Start(new ProcessStartInfo(path, string.Join(" ", args)));
                return process != null;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
