/*
 * MVC authorization filter that turns an OAuth2 token into a forms login and a request principal.
 * An unauthenticated request must carry the token in parameter t, which is validated against the
 * OAuth2 server. If accepted, the token is saved in an encrypted forms cookie as the ticket's user
 * data. Later requests arrive authenticated by that cookie, and the stored token is validated
 * again on each. Either way httpContext.User becomes an OAuth2Identity with roles taken from the
 * access token, which IdentityHelper reads.
 */
using System;
using System.Web;
using System.Security.Principal;
using UtilityLibrary.Api;
using System.Web.Security;
using System.Text.RegularExpressions;
using System.Web.Mvc;

namespace Portal.OAuth2.Api
{
    /// <summary>
    /// 此属性过滤不使用企业管理系统的用户(主要为新手机号码判定)
    /// </summary>
    public class OAuth2Attribute : AuthorizeAttribute
    {
        public int UserId { get { return _userid; } }
        private int _userid;
        protected override bool AuthorizeCore(HttpContextBase httpContext)
        {
            // The base check runs against the principal present before this filter replaces it,
            // including any Users or Roles set on the attribute.
            bool isAuthentication=base.AuthorizeCore(httpContext);

            OAuth2Identity user = null;
            Token_ValidateBack back = null;
            string token = HttpContext.Current.Request.Params["t"];
            if (string.IsNullOrEmpty(token))
            {
                token = httpContext.Request.QueryString["t"];
            }
            //没登录  并且 token不为空
            if (!isAuthentication)
            {
                if (string.IsNullOrEmpty(token))
                    return false;
                back = GetTokenInfo(token);
                if (back == null)
                {
                    // An unrecognised token raises an exception instead of returning false, so the
                    // request fails rather than being sent to login.
                    throw new Exception("错误的token:" + token);
                }
                // Only tokens whose old_pn starts with "0" are accepted; any other makes this
                // filter refuse the request.
                if (!back.old_pn.StartsWith("0"))
                    return false;

                // The ticket name is the numeric user_id and its user data is the access token.
                // Ticket and cookie both expire at the expires_in time, and the ticket is marked
                // persistent.
                FormsAuthenticationTicket ticket=new FormsAuthenticationTicket(1, back.user_id.ToString(), DateTime.Now,
                       DateTime.ParseExact(back.expires_in, "yyyyMMddHHmmss", System.Globalization.CultureInfo.CurrentCulture)
                        , true, back.access_token);
                var cookie = new HttpCookie(FormsAuthentication.FormsCookieName,
                    FormsAuthentication.Encrypt(ticket));
                cookie.Expires = DateTime.ParseExact(back.expires_in, "yyyyMMddHHmmss", System.Globalization.CultureInfo.CurrentCulture);
                httpContext.Response.Cookies.Add(cookie);
 
            }
            else//已登录
            {
                if (httpContext.User.Identity is OAuth2Identity)
                    return true;

                var ident = httpContext.User.Identity as FormsIdentity;
                //本地认证成功 取授权信息
                if (ident != null && ident.IsAuthenticated)
                {
                    //当前登录实际上Ticket里保存的实际上是token
                    back = GetTokenInfo(ident.Ticket.UserData);
                    if (back == null)
                        return false;
                }
            }
            user = new OAuth2Identity(back.user_id, back.user_loginid, back.access_token, back.user_strategies);
            httpContext.User = new GenericPrincipal(user, back.access_token.Split(','));
            return true;
        }


        /// <summary>
        /// 获取访问口令信息 当用户token不等于空且掉用当前类
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private Token_ValidateBack GetTokenInfo(string token)
        {
            string url = String.Format("https://{0}/oauth2/token_validate?pn={1}&key={2}&token={3}",
                 Config.OAuth2Domain, Config.Pn, Config.Pk, HttpUtility.UrlEncode(token));

            try
            {
                return UtilityLibrary.Api.ApiClient.GET<Token_ValidateBack>(url);
            }
            catch (ApiException)
            {
                return null;
            }
        }
        private string RegexGet(string source, string regex)
        {
            Regex rRegex = new Regex(regex);
            Match m = rRegex.Match(source);
            return m.Result("$1");
        }
    }
}
