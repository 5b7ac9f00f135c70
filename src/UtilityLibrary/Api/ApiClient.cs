/*
 * Sends JSON over HttpWebRequest and returns either the reply text or a deserialized object. Every
 * reply passes through Send, which parses it and throws ApiException when it holds an integer
 * return_code other than zero.
 */
using System.IO;
using System.Net;
using System.Text;
using Common;
using Newtonsoft.Json.Linq;

namespace UtilityLibrary.Api
{
    /// <summary>
    /// JSON接口客户端：返回码不为0时抛出ApiException
    /// </summary>
    public class ApiClient
    {
        public static T GET<T>(string url)
        {
            return JsonHelper.DeserializeObject<T>(Send(url, "GET", null));
        }

        public static T POST<T>(string url, object body)
        {
            return JsonHelper.DeserializeObject<T>(POST(url, body));
        }

        /// <summary>
        /// 字符串原样发送，其他对象序列化为JSON后发送；返回应答文本
        /// </summary>
        public static string POST(string url, object body)
        {
            string json = body as string ?? JsonHelper.SerializeObject(body);
            return Send(url, "POST", json);
        }

        private static string Send(string url, string method, string body)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            // GET passes a null body, so no content type or request stream is set for it.
            if (body != null)
            {
                request.ContentType = "application/json; charset=utf-8";
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
            }
            string text;
            // GetResponse throws WebException for error HTTP statuses, so such replies never reach
            // the return_code check.
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                text = reader.ReadToEnd();
            }
            // The reply must be a JSON object; any other text makes JObject.Parse throw before
            // return_code is checked.
            JObject reply = JObject.Parse(text);
            JToken code = reply["return_code"];
            // A missing or non-integer return_code counts as success; for example,
            // {"return_code":"5"} passes because its token is a string.
            if (code != null && code.Type == JTokenType.Integer && (int)code != 0)
            {
                throw new ApiException(reply.ToObject<ReturnCode>());
            }
            return text;
        }
    }
}
