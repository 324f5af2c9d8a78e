using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace CommonLib
{
    /// <summary>
    /// 描述：Json转换类
    /// 输出时属性名为小驼峰（Dictionary的键原样输出），读取时属性名不区分大小写
    /// </summary>
    public class Json
    {
        /// <summary>
        /// Built once and shared by every toJsonString call. Camel case renames properties on
        /// output only, and dictionary keys are written as they are.
        /// </summary>
        private static readonly IContractResolver resolver = new DefaultContractResolver
        {
            NamingStrategy = new CamelCaseNamingStrategy()
        };

        /// <summary>
        /// Json字符串转对象
        /// </summary>
        public static T parseObject<T>(string json)
        {
            // Uses default settings, so property names match without regard to case. The JSON text
            // "null" gives default(T), and a null string throws.
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// Json数组字符串转List
        /// </summary>
        public static List<T> parseArray<T>(string json)
        {
            return JsonConvert.DeserializeObject<List<T>>(json);
        }

        /// <summary>
        /// 对象转Json字符串
        /// </summary>
        /// <param name="obj">对象</param>
        /// <param name="ignoreNull">true时不输出值为null的属性</param>
        public static string toJsonString(object obj, bool ignoreNull = false)
        {
            // New settings are built on every call because the null handling depends on
            // ignoreNull, while the resolver is shared.
            JsonSerializerSettings settings = new JsonSerializerSettings
            {
                ContractResolver = resolver,
                NullValueHandling = ignoreNull ? NullValueHandling.Ignore : NullValueHandling.Include
            };
            return JsonConvert.SerializeObject(obj, settings);
        }
    }
}
