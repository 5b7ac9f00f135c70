/*
 * Reads a request value by name, preferring the query string over the form and giving an empty
 * string when neither has it.
 */
using System.Web;

namespace Common
{
    /// <summary>
    /// 读取当前请求的参数
    /// </summary>
    public class RequestHelper
    {
        /// <summary>
        /// 查询串或表单中的值，不存在时为空字符串
        /// </summary>
        public static string GetString(string name)
        {
            HttpRequest request = HttpContext.Current.Request;
            return request.QueryString[name] ?? request.Form[name] ?? string.Empty;
        }
    }
}
