/*
 * Response extending ApiBack that holds a user number and a user key as strings, both null until
 * set.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class GetUserPayInfoBack : ApiBack
    {
        /// <summary>
        /// Sets the inherited return_code to 0, so a new instance carries that code until it is
        /// changed.
        /// </summary>
        public GetUserPayInfoBack()
        {
            base.return_code = 0;
        }
        private string _userno;
        public string UserNo 
        { 
            get { return _userno; }
            set { _userno = value;}
        }
        private string _userkey;
        public string UserKey
        {
            get { return _userkey; }
            set { _userkey = value; }
        }

    }
}
