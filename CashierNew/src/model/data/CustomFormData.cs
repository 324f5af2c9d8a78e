/*
 * Pairs a form field name with its string value; both stay null until set.
 */
namespace CashierNew.application.model.data
{
    /// <summary>
    /// 会员自定义表单
    /// </summary>
    public class CustomFormData
    {
        public string FormName
        {
            get { return formName; }
            set { formName = value; }
        }

        public string Value
        {
            get { return value; }
            // this.value names the field, because the bare value here is the setter's parameter.
            set { this.value = value; }
        }

        private string formName;
        private string value;
    }
}
