/*
 * Lets an MVC request through only when IdentityHelper, built for the attribute's ShopID, reports
 * an authenticated token.
 */
using System.Web;
using System.Web.Mvc;

namespace Portal.OAuth2.Buyer.Api
{
    /// <summary>
    /// OAuth2 保护标签
    /// </summary>
    public class OAuth2Attribute : AuthorizeAttribute
    {
        /// <summary>
        /// Set in the attribute usage; left unset it is 0, so the cookie fallback reads "t_0".
        /// </summary>
        public int ShopID { get; set; }
        protected override bool AuthorizeCore(HttpContextBase httpContext)
        {
            IdentityHelper identity = new IdentityHelper(ShopID);
            return identity.IsAuthenticated;
        }
    }
}
