namespace CommonLib
{
    /// <summary>
    /// 随机字符串的字符范围
    /// </summary>
    public enum STRING_TYPE
    {
        /// <summary>大小写字母和数字</summary>
        ALL,

        /// <summary>小写字母和数字</summary>
        LETTERLOWER_NUMBER
    }
}
