/*
 * Response extending ApiBack for an opened user, returning the new numeric user id and its login
 * id.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserCreate_OpenBack : ApiBack
    {
        /// <summary>
        /// return_code starts at 0 when an instance is constructed.
        /// </summary>
        public UserCreate_OpenBack()
        {
            base.return_code = 0;
        }
        private int _userid;
        public int userid
        {
            get { return _userid; }
            set { _userid = value;}
        }
        private string _userloginid;
        public string userloginid
        {
            get { return _userloginid; }
            set { _userloginid = value; }
        }
    }
}
