/*
 * Identity built from a validated OAuth2 token. It holds the user ID, login name, access token and
 * the int-keyed permission strategies that IdentityHelper.Enabled checks.
 */
using System.Collections.Generic;
using System.Security.Principal;

namespace Portal.OAuth2.Api
{
    public class OAuth2Identity : IIdentity
    {
        private string _name;
        public string Domain { get { return _domain; } }
        private int _userid;
        private string _access_token;
        private string _domain;
        
        public string Access_Token { get { return _access_token; } }
        public Dictionary<int, Strategy> Strategies { get { return _strategies; } }
        private Dictionary<int, Strategy> _strategies;

        public int UserId { get { return _userid; } }


        /// <summary>
        /// Keeps the strategies dictionary reference exactly as passed in.
        /// </summary>
        public OAuth2Identity(int userid, string name, string token, Dictionary<int, Strategy> strategies)
        {
            _userid = userid;
            _name = name;
            _access_token = token;
            _strategies = strategies;
        }
        #region IIdentity 成员

        public string AuthenticationType
        {
            get { return "Form"; }
        }

        /// <summary>
        /// Always true, regardless of token expiry; expiry is enforced by the forms cookie and by
        /// revalidation in OAuth2Attribute and OAuth2Handler.
        /// </summary>
        public bool IsAuthenticated
        {
            get { return true; }
        }

        public string Name
        {
            get { return _name; }
        }

        #endregion
    }
}
