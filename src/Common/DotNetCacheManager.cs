/*
 * Reads HttpRuntime.Cache by key, giving null when nothing is stored under it.
 */
using System.Web;

namespace Common
{
    /// <summary>
    /// 读取HttpRuntime.Cache
    /// </summary>
    public class DotNetCacheManager
    {
        public static object Get(string key)
        {
            return HttpRuntime.Cache.Get(key);
        }
    }
}
