/*
 * Thin wrappers over Json.NET's JsonConvert with default settings, so property names serialize
 * unchanged and absent JSON fields keep their default values.
 */
using Newtonsoft.Json;

namespace Common
{
    /// <summary>
    /// JSON序列化
    /// </summary>
    public class JsonHelper
    {
        public static string SerializeObject(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public static T DeserializeObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
