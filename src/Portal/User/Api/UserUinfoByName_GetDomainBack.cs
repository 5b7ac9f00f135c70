/*
 * A response over ApiBack returning a user's PC and 3g domain lists plus the pcicp and micp
 * strings.
 */
using System.Collections.Generic;
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserUinfoByName_GetDomainBack : ApiBack
    {
      
        /// <summary>
        /// Both lists start as empty List&lt;string&gt; instances, so consumers can iterate them
        /// without a null check unless a setter later assigns null. return_code starts at 0.
        /// </summary>
        public UserUinfoByName_GetDomainBack()
        {
            return_code = 0;
            user_pcdomains = new List<string>();
            user_3gdomains = new List<string>();
        }

        private IList<string> _user_pcdomains;

        public IList<string> user_pcdomains
        {
            get { return _user_pcdomains; }
            set { _user_pcdomains = value; }
        }

        private IList<string> _user_3gdomains;

        public IList<string> user_3gdomains
        {
            get { return _user_3gdomains; }
            set { _user_3gdomains = value; }
        }

        private string _pcicp;

        public string pcicp
        {
            get { return _pcicp; }
            set { _pcicp = value; }
        }

        private string _micp;

        public string micp
        {
            get { return _micp; }
            set { _micp = value; }
        }
    }
}
