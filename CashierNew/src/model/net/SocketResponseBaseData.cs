/*
 * Holds only an error code and message, the error part of the socket message fields.
 */
namespace CashierNew.application.model.net
{
    class SocketResponseBaseData
    {
        private int errCode;

        private string errMsg;
        public int ErrCode { get => errCode; set => errCode = value; }
        public string ErrMsg { get => errMsg; set => errMsg = value; }
    }
}
