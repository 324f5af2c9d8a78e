/*
 * Mirrors the fields of SocketBaseData but has no constructor and no signing, and keeps the
 * payload as an untyped object. Sign is only stored here; this class never computes or compares
 * it, and every field stays at its default until set.
 */
using System;

namespace CashierNew.application.model.net
{
    class SocketResponData
    {
        private int action;
        private int errCode;
        private string uuid;
        private string sign;
        private string errMsg;
        private long timestamp;
        /// <summary>
        /// Typed as object, so a reader must convert it to the shape its Action implies before use.
        /// </summary>
        private Object data;
        private HeaderData header;

        public int Action { get => action; set => action = value; }
        public int ErrCode { get => errCode; set => errCode = value; }
        public string Uuid { get => uuid; set => uuid = value; }
        public string Sign { get => sign; set => sign = value; }
        public string ErrMsg { get => errMsg; set => errMsg = value; }
        public long Timestamp { get => timestamp; set => timestamp = value; }
        public object Data { get => data; set => data = value; }
        public HeaderData Header { get => header; set => header = value; }
    }
}
