/*
 * Builds an outgoing socket message with a generic payload of type E, stamped with a uuid, a
 * timestamp and an MD5 signature. The constructor stores action, data and the optional header,
 * then the uuid and timestamp, and only then calls createSign, so all of these are inside the
 * signed JSON. Setters do not re-sign, so changing any property afterwards leaves Sign computed
 * from the old values unless createSign is called again.
 */
using CashierNew.Properties;
using CommonLib;
using System;

namespace CashierNew.application.model.net
{
    /// <summary>
    /// socket发送数据基础结构
    /// </summary>
    /// <typeparam name="E"></typeparam>
    class SocketBaseData<E>
    {

        private int action;
        private int errCode;
        private string uuid;
        private string sign;
        private string errMsg;
        private long timestamp;
        private E data;
        private HeaderData header;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="action">事件类型,根据类型判断 data 的结构</param>
        /// <param name="data">具体业务数据</param>
        public SocketBaseData(int action, E data, HeaderData header = null)
        {
            this.action = action;
            this.data = data;
            this.header = header;

            this.uuid = RandomUtil.getUUIDNoLine();
            this.timestamp = DateTimeUtil.getTimestamp();
            this.createSign(this);
        }


        /// <summary>
        /// 生成加密签名
        /// 
        /// sign:md5(data+key) 
        /// 
        /// data= { json }&amp;key= { string}(json 为添加签名前的原始data字段)(string 服务端配置key)
        /// 
        /// </summary>
        public void createSign(SocketBaseData<E> socketData)
        {
            // The JSON is built from the argument but the result is stored on this instance; the
            // constructor passes itself, so both are the same object.
            String json = Json.toJsonString(socketData, true);
            String signSource = "data=" + json + "&key=" + MxConfig.Default.URL_KEY;
            // md5 签名
            this.sign = MD5Util.getMD5Code(signSource);
        }

        public int Action { get => action; set => action = value; }
        public int ErrCode { get => errCode; set => errCode = value; }
        public string Uuid { get => uuid; set => uuid = value; }
        public string Sign { get => sign; set => sign = value; }
        public string ErrMsg { get => errMsg; set => errMsg = value; }
        public long Timestamp { get => timestamp; set => timestamp = value; }
        public E Data { get => data; set => data = value; }
        public HeaderData Header { get => header; set => header = value; }
    }
}
