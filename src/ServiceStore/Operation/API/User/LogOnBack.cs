/*
 * Login reply with the same fields as ReturnJsonApi; having no constructor, Token and ReturnUrl
 * stay null when the reply omits them.
 */
using Common;
using UtilityLibrary.Api;
using UtilityLibrary.Http;

namespace ServiceStore.Operation.API.User
{
    public class LogOnBack : ApiBack
    {
        public string Code { get; set; }

        public string Msg { get; set; }

        public string Token { get; set; }

        public int Loginid { get; set; }

        public int ShopId { get; set; }
        /// <summary>
        /// 返回URL
        /// </summary>
        public string ReturnUrl { get; set; }

    }
}
