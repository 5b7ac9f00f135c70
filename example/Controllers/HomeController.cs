/*
 * Demo actions that answer in plain text. Index shows the identity resolved under the OAuth2
 * attribute. ShopLogin signs in with TokenApi for shop 5 and, on success, stores the token in
 * HttpRuntime.Cache and in the t_5 and auth_5 cookies. Shop reads the user back through a
 * shop-scoped IdentityHelper, and ShopSignOut removes the cache entry and expires both cookies.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Portal.Buyer.Api;
using Portal.OAuth2.Api;

namespace Example.Controllers
{
    public class HomeController : Controller
    {
        /// <summary>
        /// Attribute arguments must be constants, so ShopId stays const; it also names the cookies
        /// t_5 and auth_5.
        /// </summary>
        private const int ShopId = 5;

        [OAuth2]
        public ActionResult Index()
        {
            return Content(string.Format("user {0} {1} token {2} pc {3} api token {4}",
                IdentityHelper.UserId, IdentityHelper.Name, IdentityHelper.Token, IdentityHelper.Enabled(FeesType.Pc), Config.Api_Token));
        }

        /// <summary>
        /// The forms login URL.
        /// </summary>
        public ActionResult Login()
        {
            return Content("login page");
        }

        public ActionResult ShopLogin(string loginname, string password)
        {
            ReturnJsonApi back = new TokenApi().Login(loginname, password, ShopId, Config.Pn, "", "");
            // Any code but "200" leaves cache and cookies untouched, and the reply text still
            // shows Code, Msg and Token.
            if (back.Code == "200")
            {
                // the shop IdentityHelper reads the login name from the cache and the token from t_{shopId};
                // getLocalToken reads auth_{shopId}
                HttpRuntime.Cache.Insert(back.Token, loginname);
                Response.Cookies.Add(new HttpCookie("t_" + ShopId, back.Token));
                Response.Cookies.Add(new HttpCookie("auth_" + ShopId, back.Token));
            }
            return Content(back.Code + " " + back.Msg + " " + back.Token);
        }

        [Portal.OAuth2.Buyer.Api.OAuth2(ShopID = ShopId)]
        public ActionResult Shop()
        {
            Portal.OAuth2.Buyer.Api.IdentityHelper identity = new Portal.OAuth2.Buyer.Api.IdentityHelper(ShopId);
            return Content(string.Format("shop user {0} local token {1}", identity.UserName, new TokenApi().getLocalToken(ShopId.ToString())));
        }

        public ActionResult ShopSignOut()
        {
            ReturnJsonApi back = new TokenApi().SignOut(ShopId, "");
            string token = new Portal.OAuth2.Buyer.Api.IdentityHelper(ShopId).Token;
            if (!string.IsNullOrEmpty(token))
                HttpRuntime.Cache.Remove(token);
            foreach (string name in new[] { "t_" + ShopId, "auth_" + ShopId })
                Response.Cookies.Add(new HttpCookie(name, "") { Expires = DateTime.Now.AddDays(-1) });
            return Content(back.Code + " " + back.Msg);
        }
    }
}
