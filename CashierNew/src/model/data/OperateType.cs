namespace CashierNew.application.model.data
{
    /// <summary>
    /// 开关类型
    /// </summary>
    public enum OperateType
    {
        /// <summary>
        /// Underlying values are 0 and 1 in declaration order, so reordering changes the integers.
        /// </summary>
        TYPE_OPEN,

        TYPE_CLOSE
    }
}
