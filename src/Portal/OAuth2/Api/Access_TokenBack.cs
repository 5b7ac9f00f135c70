/*
 * Response from the OAuth2 server's authentication call. Besides the access token, its expiry and
 * the partner number pn, it carries the user's ID, login name and permission strategies.
 */
using System.Collections.Generic;
using UtilityLibrary.Api;

namespace Portal.OAuth2.Api
{
    /// <summary>
    /// 认证返回值
    /// </summary>
    public class Access_TokenBack : ApiBack
    {
        /// <summary>
        /// Presets return_code to 0 before any values are assigned.
        /// </summary>
        public Access_TokenBack()
        {
            this.return_code = 0;
        }
        private string _access_token;
        /// <summary>
        /// OAuth2返回的Access_Token
        /// </summary>
        public string access_token { get { return _access_token; } set { _access_token = value; } }

        /// <summary>
        /// The expiry is kept as a string; elsewhere in this code such values are parsed with the
        /// exact pattern yyyyMMddHHmmss.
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

        /// <summary>
        /// 用户编号
        /// </summary>
        public int user_id { get { return _user_id; } set { _user_id = value; } }
        private int _user_id;

        /// <summary>
        /// 用户登录名
        /// </summary>
        public string user_loginid { get { return _user_loginid; } set { _user_loginid = value; } }
        private string _user_loginid;

        /// <summary>
        /// 用户权限菜单
        /// </summary>
        public Dictionary<int, Strategy> user_strategies { get { return _user_strategies; } set { _user_strategies = value; } }
        /// <summary>
        /// Keys are integers, the same shape as OAuth2Identity.Strategies, which
        /// IdentityHelper.Enabled tests with a FeesType cast to int.
        /// </summary>
        private Dictionary<int, Strategy> _user_strategies;
    }
}
