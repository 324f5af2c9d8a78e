namespace CashierNew.application.model.data
{
    /// <summary>
    /// Source to identify: a display, a screen area, a window or a serial-port scanner.
    /// </summary>
    public enum IdentifyType
    {
        /// <summary>
        /// 选择某显示器
        /// </summary>
        DISPLAY,
        /// <summary>
        /// 框选屏幕某区域
        /// </summary>
        CAPTURE,
        /// <summary>
        /// 选择屏幕上某窗口
        /// </summary>
        WINDOW,
        /// <summary>
        /// 选择某串口扫码枪
        /// </summary>
        SERIAL_PORT
    }

}
