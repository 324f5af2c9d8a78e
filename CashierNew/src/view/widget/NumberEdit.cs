namespace CashierNew.application.view.widget
{
    /// <summary>
    /// Quantity field: an EditText with its own InputTypeEnum of the same three kinds.
    /// </summary>
    public class NumberEdit : EditText
    {
        public new enum InputTypeEnum
        {
            Normal = 0,
            Number = 1,
            Decimal = 2
        }

        public new InputTypeEnum InputType
        {
            get { return (InputTypeEnum)base.InputType; }
            set { base.InputType = (EditText.InputTypeEnum)value; }
        }
    }
}
