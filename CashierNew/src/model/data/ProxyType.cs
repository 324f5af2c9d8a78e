using System;

namespace CashierNew.application.model.data
{
    /// <summary>
    /// ProxyPort is stored as a string and must be parsed before it is used as a port number.
    /// </summary>
    class ProxyType
    {
        /// <summary>
        /// 名称
        /// </summary>
        private string name;

        /// <summary>
        /// 类型
        /// </summary>
        private string type;

        /// <summary>
        /// 代理ip
        /// </summary>
        private string proxyIp;

        /// <summary>
        /// 代理端口
        /// </summary>
        private string proxyPort;

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get => name; set => name = value; }

        /// <summary>
        /// 类型
        /// </summary>
        public string Type { get => type; set => type = value; }

        /// <summary>
        /// 代理ip
        /// </summary>
        public string ProxyIp { get => proxyIp; set => proxyIp = value; }

        /// <summary>
        /// 代理端口
        /// </summary>
        public string ProxyPort { get => proxyPort; set => proxyPort = value; }

        /// <summary>
        /// Returns the display name, so a combo box lists proxies by name. A null name shows as
        /// empty.
        /// </summary>
        public override string ToString()
        {
            return name;
        }

    }
}
