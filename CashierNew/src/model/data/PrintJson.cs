namespace CashierNew.application.model.data
{
    /// <summary>
    /// Printed contact details: a short name and a phone number.
    /// </summary>
    public class PrintJson
    {
        /// <summary>
        /// 简称
        /// </summary>
        private string printShortName;

        /// <summary>
        /// 联系方式
        /// </summary>
        private string printPhone;

        /// <summary>
        /// 联系方式
        /// </summary>
        public string PrintPhone { get => printPhone; set => printPhone = value; }

        /// <summary>
        /// 简称
        /// </summary>
        public string PrintShortName { get => printShortName; set => printShortName = value; }
    }
}
