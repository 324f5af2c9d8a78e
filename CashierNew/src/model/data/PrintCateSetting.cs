using System.Collections.Generic;

namespace CashierNew.application.model.data
{
    /// <summary>
    /// Print settings for one merchant. AreaMap and PrinterMap start as empty dictionaries so
    /// lookups work before they are filled. Assigning null to them removes that guarantee.
    /// </summary>
    public class PrintCateSetting
    {
        /// <summary>
        /// 打印设置ID
        /// </summary>
        private long id;

        /// <summary>
        /// 商户id
        /// </summary>
        private long merchantUserId;

        /// <summary>
        /// 状态 0-关闭,1-开启
        /// </summary>
        private int isOpen;

        /// <summary>
        /// 打印机列表
        /// </summary>
        private List<PrinterCateData> deviceList;

        /// <summary>
        /// 配餐区域
        /// </summary>
        private List<AreaData> makingArea;

        /// <summary>
        /// 区域Map
        /// </summary>
        private Dictionary<long, string> areaMap = new Dictionary<long, string>();

        /// <summary>
        /// 打印机Map
        /// </summary>
        private Dictionary<long, PrinterCateData> printerMap = new Dictionary<long, PrinterCateData>();

        /// <summary>
        /// 打印设置ID
        /// </summary>
        public long Id { get => id; set => id = value; }

        /// <summary>
        /// 商户id
        /// </summary>
        public long MerchantUserId { get => merchantUserId; set => merchantUserId = value; }

        /// <summary>
        /// 状态 0-关闭,1-开启
        /// </summary>
        public int IsOpen { get => isOpen; set => isOpen = value; }

        /// <summary>
        /// 打印机列表
        /// </summary>
        public List<PrinterCateData> DeviceList { get => deviceList; set => deviceList = value; }

        /// <summary>
        /// 配餐区域
        /// </summary>
        public List<AreaData> MakingArea { get => makingArea; set => makingArea = value; }

        /// <summary>
        /// 区域Map
        /// </summary>
        public Dictionary<long,string> AreaMap { get => areaMap; set => areaMap = value; }

        /// <summary>
        /// 打印机Map
        /// </summary>
        public Dictionary<long, PrinterCateData> PrinterMap { get => printerMap; set => printerMap = value; }

    }
}
