/*
 * Pairs an express company name with its code, both strings left null until set.
 */
namespace CashierNew.application.model.data
{
    public class ExpressData
    {
        private string expressName;
        private string expressCode;

        public string ExpressCode { get => expressCode; set => expressCode = value; }
        public string ExpressName { get => expressName; set => expressName = value; }
    }
}
