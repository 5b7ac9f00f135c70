/*
 * Permission strategy: an "assembly name|type name" pair and the JSON used to initialise that
 * type.
 */
namespace Portal.OAuth2.Api
{
    public class Strategy
    {
        /// <summary>
        /// 程序集名称|类型名
        /// </summary>
        public string AssemblyType { get; set; }
        /// <summary>
        /// json
        /// </summary>
        public string JsonContent { get; set; }
    }
}
