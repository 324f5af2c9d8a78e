/*
 * Pairs an int version code with a task id that is a string, unlike the long task ids elsewhere.
 */
namespace CashierNew.application.model.net
{
    /// <summary>
    /// 版本更新数据实体
    /// </summary>
    class VersionData
    {
        private int versionCode;

        private string taskId;

        public int VersionCode { get => versionCode; set => versionCode = value; }
        public string TaskId { get => taskId; set => taskId = value; }
    }
}
