/*
 * Response to the site's own token request to the OAuth2 server; Config.Api_Token fetches it and
 * caches access_token until the time in expires_in.
 */
using UtilityLibrary.Api;

namespace Portal.OAuth2.Api
{
    /// <summary>
    /// 自己与OAuth2服务器认证返回值
    /// </summary>
    public class Api_TokenBack : ApiBack
    {
        public Api_TokenBack()
        {
            this.return_code = 0;
        }
        private string _access_token;
        /// <summary>
        /// OAuth2返回的Access_Token
        /// </summary>
        public string access_token { get { return _access_token; } set { _access_token = value; } }

        /// <summary>
        /// Must hold exactly 14 digits in yyyyMMddHHmmss form, because Config.Api_Token parses it
        /// with that exact pattern.
        /// </summary>
        private string _expires_in;
        /// <summary>
        /// Access_Token过期时间
        /// </summary>
        public string expires_in { get { return _expires_in; } set { _expires_in = value; } }


        private string _pn;
        /// <summary>
        /// OAuth2返回的合作编号
        /// </summary>
        public string pn { get { return _pn; } set { _pn = value; } }
    }
}
