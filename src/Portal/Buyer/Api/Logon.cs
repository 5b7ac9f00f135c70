/*
 * Wraps the remote buyer login service. TokenApi posts URL-encoded form bodies to shop-specific
 * endpoints taken from ConfigApi and deserializes each JSON reply into ReturnJsonApi.
 * getLocalToken reads the shop's token cookie and keeps it only if CheckToken gets Code "200" back
 * from the service, so every local lookup costs one round trip. Login, CheckToken and SignOut each
 * create their own HttpClient and share no state, and every string form value passes through
 * Encode.
 */
using System;
using Common;
using UtilityLibrary.Http;

namespace Portal.Buyer.Api
{
    /// <summary>
    /// 返回JSON数据
    /// </summary>
    public class ReturnJsonApi
    {
        /// <summary>
        /// Token and ReturnUrl start as empty strings, so a reply that omits them leaves no null
        /// there; Code and Msg get no default and stay null when absent.
        /// </summary>
        public ReturnJsonApi()
        {
            Token = "";
            ReturnUrl = "";
        }

        /// <summary>
        ///  错误码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        ///  错误描述
        /// </summary>
        public string Msg { get; set; }
        /// <summary>
        /// 令牌号
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// 登录ID
        /// </summary>
        public int Loginid { get; set; }

        /// <summary>
        /// 商城ID
        /// </summary>
        public int ShopId { get; set; }
        /// <summary>
        /// 返回URL
        /// </summary>
        public string ReturnUrl { get; set; }
    }
    /// <summary>
    /// 登录
    /// </summary>
    public class TokenApi
    {

        /// <summary>
        /// 从本地Cookie中读取
        /// </summary>
        /// <param name="shopId"></param>
        /// <returns></returns>
        public string getLocalToken(string shopId)
        {
            string returnCookieVal = string.Empty;
            // The cookie name is per shop: shopId "5" reads cookie "auth_5".
            string returnCookieKey = String.Format("auth_{0}", shopId);
            returnCookieVal = CookieHelper.GetCookie(returnCookieKey);
            // An empty or missing cookie skips the remote check and falls through to the empty
            // result.
            if (!String.IsNullOrEmpty(returnCookieVal))
            {
                ReturnJsonApi check = CheckToken(shopId, returnCookieVal, "");
                // Only the exact code "200" counts as valid; any other code yields "" instead of
                // the stored cookie value.
                if (check.Code == "200")
                {
                    return returnCookieVal;
                }
            }
            return "";
        }

        /// <summary>
        /// 检查授权是否有误
        /// </summary>
        /// <param name="shopId"></param>
        /// <param name="token"></param>
        /// <param name="returnurl"></param>
        /// <returns></returns>
        public ReturnJsonApi CheckToken(string shopId, string token, string returnurl)
        {
            HttpClient http = new HttpClient(System.Text.Encoding.UTF8);
            // Both values are escaped, so a token containing & or = cannot split into extra form
            // fields.
            string RequestParameters = string.Format("token={0}&returnurl={1}", Encode(token), Encode(returnurl));
            // CheckTokenInterface is a format string whose {0} receives the shop id.
            string RequestUrl = string.Format(ConfigApi.CheckTokenInterface, shopId);
            JsonContext jsoncontext = http.PostJsonContext(RequestUrl, RequestParameters);
            ReturnJsonApi token_model = JsonHelper.DeserializeObject<ReturnJsonApi>(jsoncontext.Context);
            return token_model;
        }
        /// <summary>
        /// 登录功能
        /// [return {"Code":"200","Token":"dfsdfasf234534","Msg":"返回消息","Loginid":42420,"ShopId":5}]
        /// </summary>
        /// <param name="loginid"></param>
        /// <param name="password"></param>
        /// <param name="shopId"></param>
        /// <returns></returns>
        public ReturnJsonApi Login(string loginid, string password, int shopId, string pn, string returnurl, string openid)
        {
            HttpClient http = new HttpClient(System.Text.Encoding.UTF8);
            // Every string value, the password included, goes through Encode; a null pn, returnurl
            // or openid becomes an empty field.
            string RequestParameters = string.Format("loginname={0}&password={1}&pn={2}&returnurl={3}&openid={4}", Encode(loginid), Encode(password), Encode(pn), Encode(returnurl), Encode(openid));
            string RequestUrl = string.Format(ConfigApi.LoginInterface, shopId);
            JsonContext jsoncontext = http.PostJsonContext(RequestUrl, RequestParameters);
            ReturnJsonApi token_model = JsonHelper.DeserializeObject<ReturnJsonApi>(jsoncontext.Context);
            return token_model;
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="shopid"></param>
        /// <returns></returns>
        public ReturnJsonApi SignOut(int shopid,string returnUrl)
        {
            HttpClient http = new HttpClient(System.Text.Encoding.UTF8);
            // shopid is an int, so it is written without escaping; the same id also fills {0} of
            // the sign-out address.
            string RequestParameters = string.Format("shopid={0}&returnUrl={1}", shopid, Encode(returnUrl));
            string RequestUrl = string.Format(ConfigApi.SignOutInterface, shopid);
            JsonContext jsoncontext = http.PostJsonContext(RequestUrl, RequestParameters);
            ReturnJsonApi signout_model = JsonHelper.DeserializeObject<ReturnJsonApi>(jsoncontext.Context);
            return signout_model;
        }

        /// <summary>
        /// 表单值编码，null按空串
        /// </summary>
        private static string Encode(string value)
        {
            // Null is turned into "" first because Uri.EscapeDataString rejects null; for example
            // "a b&c" becomes "a%20b%26c".
            return Uri.EscapeDataString(value ?? "");
        }

    }
}
