/*
 * Carries a long task id and a text string, each plain read-write with no validation.
 */
namespace CashierNew.application.model.data
{
    public class CancelPayResult
    {
        private long taskId;
        private string text;

        public long TaskId { get => taskId; set => taskId = value; }
        public string Text { get => text; set => text = value; }
    }
}
