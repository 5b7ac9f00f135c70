/*
 * Reads a cookie of the current request by name, giving an empty string rather than null when it
 * is absent; GetCookie only forwards to GetCookieValue.
 */
using System.Web;

namespace Common
{
    /// <summary>
    /// 读取当前请求的Cookie
    /// </summary>
    public class CookieHelper
    {
        public static string GetCookie(string name)
        {
            return GetCookieValue(name);
        }

        /// <summary>
        /// Cookie值，不存在时为空字符串
        /// </summary>
        public static string GetCookieValue(string name)
        {
            HttpCookie cookie = HttpContext.Current.Request.Cookies[name];
            return cookie == null ? string.Empty : cookie.Value;
        }
    }
}
