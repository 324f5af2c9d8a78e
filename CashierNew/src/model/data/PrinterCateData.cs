using System;
using System.Collections.Generic;

namespace CashierNew.application.model.data
{
    /// <summary>
    /// The defaults apply when the source omits a field: a baud rate of 9600 and UseTranspond 2 for
    /// off. Note that "off" is 2, not 0.
    /// </summary>
    public class PrinterCateData
    {
        /// <summary>
        /// 打印机列表数据
        /// </summary>
        private long id;

        /// <summary>
        /// 打印机名称
        /// </summary>
        private string printerName;

        /// <summary>
        /// 打印机标签
        /// </summary>
        private string printerTag;

        /// <summary>
        /// 打印机类型
        /// </summary>
        private int type;

        /// <summary>
        /// 波特率
        /// </summary>
        private int comRate = 9600;

        /// <summary>
        /// 使用透传 1-打开，2-关闭
        /// </summary>
        private int useTranspond = 2;

        /// <summary>
        /// 打印机模板列表
        /// </summary>
        private List<TemplateData> templateList = new List<TemplateData>();

        /// <summary>
        /// 打印指令类型 0-CPCL打印，1-小票打印
        /// </summary>
        private int instructType;

        /// <summary>
        /// 打印机列表数据
        /// </summary>
        public long Id { get => id; set => id = value; }

        /// <summary>
        /// 打印机名称
        /// </summary>
        public string PrinterName { get => printerName; set => printerName = value; }

        /// <summary>
        /// 打印机标签
        /// </summary>
        public string PrinterTag { get => printerTag; set => printerTag = value; }

        /// <summary>
        /// 打印机类型
        /// </summary>
        public int Type { get => type; set => type = value; }

        /// <summary>
        /// 波特率
        /// </summary>
        public int ComRate { get => comRate; set => comRate = value; }

        /// <summary>
        /// 使用透传 1-打开，2-关闭
        /// </summary>
        public int UseTranspond { get => useTranspond; set => useTranspond = value; }

        /// <summary>
        /// 打印机模板列表
        /// </summary>
        public List<TemplateData> TemplateList { get => templateList; set => templateList = value; }

        /// <summary>
        /// 打印指令类型 0-CPCL打印，1-小票打印
        /// </summary>
        public int InstructType { get => instructType; set => instructType = value; }
    }
}
