/*
 * Holds a response body as a single unparsed string.
 */
namespace UtilityLibrary.Http
{
    /// <summary>
    /// 应答内容
    /// </summary>
    public class JsonContext
    {
        /// <summary>
        /// Stays null until assigned; nothing here parses or checks it.
        /// </summary>
        public string Context { get; set; }
    }
}
