namespace CashierNew.application.view.widget
{
    /// <summary>
    /// Card reading state, from 0 to 3: waiting, reading, success, failure.
    /// </summary>
    public enum SwipingCardStatus
    {
        status_click,
        status_reading,
        status_succeed,
        status_fial
    } // 0 引导等待扫描 1 设备读取中  2 扫描成功 3 扫描失败 

}
