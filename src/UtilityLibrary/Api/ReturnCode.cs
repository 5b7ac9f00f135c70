/*
 * Generic reply: msg text and data of any JSON shape beside return_code.
 */
namespace UtilityLibrary.Api
{
    /// <summary>
    /// 通用返回值：返回码、消息及数据
    /// </summary>
    public class ReturnCode : ApiBack
    {
        public string msg { get; set; }

        public object data { get; set; }
    }
}
