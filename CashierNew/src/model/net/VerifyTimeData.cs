/*
 * Carries a current timestamp kept as a string, not a number.
 */
namespace CashierNew.application.model.net
{
    class VerifyTimeData
    {
        private string currentTimestamp;

        public string CurrentTimestamp { get => currentTimestamp; set => currentTimestamp = value; }
    }
}
