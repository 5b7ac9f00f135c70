/*
 * Base reply type; return_code matches the JSON field name directly.
 */
namespace UtilityLibrary.Api
{
    /// <summary>
    /// 接口返回基类，return_code为0表示成功
    /// </summary>
    public class ApiBack
    {
        public int return_code { get; set; }
    }
}
