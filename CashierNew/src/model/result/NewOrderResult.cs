/*
 * Identifies a new order by its task id, order id and module string; the long ids default to 0.
 */
namespace CashierNew.application.model.result
{
    public class NewOrderResult
    {
        private long taskId;
        private long orderId;
        private string module;

        public long TaskId { get => taskId; set => taskId = value; }
        public long OrderId { get => orderId; set => orderId = value; }
        public string Module { get => module; set => module = value; }
    }
}
