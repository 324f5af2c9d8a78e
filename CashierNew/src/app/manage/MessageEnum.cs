namespace CashierNew.application.app.manage
{
    /// <summary>
    /// Action numbers that more than one screen answers.
    /// </summary>
    public enum MessageEnum
    {
        /// <summary>
        /// 收款成功后清空收银输入(ChildCheckout / FormCheckoutMini 的 CLEAR_EDITEXT)
        /// </summary>
        EXE_COMMAND_REFUSH = 3,

        /// <summary>
        /// 会员收款成功后清空会员购买信息(FormMember 的 PAY_SUCCEED)
        /// </summary>
        CLEAR_BUY_INFO = 5
    }
}
