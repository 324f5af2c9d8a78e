namespace CashierNew.application.model.data
{
    /// <summary>
    /// How a hotkey is pressed: none, a single key, or a key together with Ctrl, Alt or Shift.
    /// </summary>
    public enum HotkeyType
    {
        /// <summary>
        /// 无快捷键
        /// </summary>
        NONE,

        /// <summary>
        /// 单用
        /// </summary>
        SINGLE,

        /// <summary>
        /// CTRL组合
        /// </summary>
        COMBINE_CONTROL,

        /// <summary>
        ///ALT组合
        /// </summary>
        COMBINE_ALT,

        /// <summary>
        /// SHIFT组合
        /// </summary>
        COMBINE_SHIFT
    }

}
