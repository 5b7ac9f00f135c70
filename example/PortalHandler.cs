using System.Web;
using Portal.OAuth2.Api;

namespace Example
{
    /// <summary>
    /// The portal sign-in handler, mapped to portal.ashx in Web.config.
    /// </summary>
    public class PortalHandler : OAuth2Handler
    {
        protected override void OAuth2ProcessRequest(HttpContext context)
        {
            context.Response.Write(string.Format("handler user {0} {1}", IdentityHelper.UserId, IdentityHelper.Name));
        }
    }
}
