/*
 * Base HTTP handler that authenticates a request from an OAuth2 token before passing it to
 * subclasses through OAuth2ProcessRequest. A token in parameter t is validated with the OAuth2
 * server and written into an encrypted forms cookie. Without one, an earlier forms cookie is
 * revalidated using the token kept in its ticket user data. On success the principal becomes an
 * OAuth2Identity, the user's ID and login name are stored on the handler, and the subclass hook
 * runs. Otherwise the user is signed out and redirected to login.
 */
using System;
using System.Web;
using System.Security.Principal;
using UtilityLibrary.Api;
using System.Web.Security;

namespace Portal.OAuth2.Api
{
    public class OAuth2Handler : IHttpHandler
    {
        public int UserId { get { return _userid; } }
        private string UserName { get { return _username; } }
        private int _userid;
        private string _username;
        public void ProcessRequest(HttpContext context)
        {
            OAuth2Identity user = null;
            Token_ValidateBack back = null;
            string token = context.Request.Params["t"];
            if (string.IsNullOrEmpty(token))
            {
                token = context.Request.QueryString["t"];
            }
            if (string.IsNullOrEmpty(token))
            {
                if (context.User.Identity is OAuth2Identity)
                {
                    // An identity already converted to OAuth2Identity ends processing here, and
                    // OAuth2ProcessRequest is not called.
                    return;
                    
                }
                FormsIdentity ident = context.User.Identity as FormsIdentity;
                if (ident != null && ident.IsAuthenticated)
                {
                    back = GetTokenInfo(ident.Ticket.UserData);
                    if (back == null)
                        RedirectToLogin(context);
                }
            }
            else
            {
                back = GetTokenInfo(token);
                if (back == null)
                    RedirectToLogin(context);
                // Only tokens whose old_pn starts with "0" pass. Response.Redirect with one
                // argument ends the response, so a redirect here stops the method.
                if (!back.old_pn.StartsWith("0"))
                    RedirectToLogin(context);
                // The ticket name here is the login name, whereas OAuth2Attribute stores the
                // numeric user_id; the user data is the access token either way.
                FormsAuthenticationTicket ticket = new FormsAuthenticationTicket(1, back.user_loginid.ToString(),
                         DateTime.Now,
                        DateTime.ParseExact(back.expires_in, "yyyyMMddHHmmss", System.Globalization.CultureInfo.CurrentCulture)
                        , true, back.access_token);
                var cookie = new HttpCookie(FormsAuthentication.FormsCookieName,
                   FormsAuthentication.Encrypt(ticket));
                cookie.Expires = DateTime.ParseExact(back.expires_in, "yyyyMMddHHmmss", System.Globalization.CultureInfo.CurrentCulture);
                context.Response.Cookies.Add(cookie);
            }

            if (back != null)
            {
                user = new OAuth2Identity(back.user_id, back.user_loginid, back.access_token, back.user_strategies);
                context.User = new GenericPrincipal(user, back.access_token.Split(','));
                _userid = back.user_id;
                _username = back.user_loginid;
                OAuth2ProcessRequest(context);
            }
            else
            {
                RedirectToLogin(context);
            }
        }

        /// <summary>
        /// Override point for subclasses; it runs only after the principal and the user fields have
        /// been set.
        /// </summary>
        protected virtual void OAuth2ProcessRequest(HttpContext context) { }


        private void RedirectToLogin(HttpContext context)
        {
            FormsAuthentication.SignOut();
            context.Response.Redirect(FormsAuthentication.LoginUrl);
        }


        /// <summary>
        /// 获取访问口令信息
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

        #region IHttpHandler 成员

        /// <summary>
        /// Returning false makes ASP.NET create a new handler per request, so _userid and _username
        /// always belong to a single request.
        /// </summary>
        public bool IsReusable
        {
            get { return false; }
        }

        #endregion
    }
}
