/*
 * Couples an int status with a SaveOrderDetailData detail object; the detail stays null until
 * assigned, whatever the status.
 */
namespace CashierNew.application.model.data
{
    public class CheckOrderResult
    {
        private int status;
        private SaveOrderDetailData orderDetail;

        public int Status { get => status; set => status = value; }
        public SaveOrderDetailData OrderDetail { get => orderDetail; set => orderDetail = value; }
    }
}
