/*
 * Posts a form-encoded string with the encoding given at construction and wraps the raw reply text
 * in a JsonContext without parsing it.
 */
using System.IO;
using System.Net;
using System.Text;

namespace UtilityLibrary.Http
{
    /// <summary>
    /// 以表单方式提交参数并取回应答文本
    /// </summary>
    public class HttpClient
    {
        private Encoding _encoding;

        public HttpClient(Encoding encoding)
        {
            _encoding = encoding;
        }

        /// <summary>
        /// POST表单参数（a=1&amp;b=2），返回应答文本
        /// </summary>
        public JsonContext PostJsonContext(string url, string parameters)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded; charset=" + _encoding.WebName;
            // parameters must already be URL-encoded. The same encoding is named in the content
            // type, encodes the body and decodes the reply.
            byte[] bytes = _encoding.GetBytes(parameters);
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
            }
            // Error HTTP statuses throw WebException from GetResponse.
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), _encoding))
            {
                return new JsonContext { Context = reader.ReadToEnd() };
            }
        }
    }
}
