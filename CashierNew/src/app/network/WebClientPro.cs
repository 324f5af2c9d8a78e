/*
 * A WebClient that turns off keep-alive and applies one timeout in milliseconds (default 30000) to
 * both the connection and the read/write steps of each request.
 */
using System;
using System.Net;

namespace CashierNew.application.app.network
{
    class WebClientPro : WebClient
    {
        public int Timeout
        {
            get; set;
        }
        public WebClientPro(int timeout = 30000)
        {
            this.Timeout = timeout;
        }
        protected override WebRequest GetWebRequest(Uri address)
        {
            HttpWebRequest request = (HttpWebRequest)base.GetWebRequest(address);
            request.KeepAlive = false;

            request.Timeout = Timeout;
            request.ReadWriteTimeout = Timeout;

            return request;
        }
    }
}
