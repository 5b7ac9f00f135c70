/*
 * A response over ApiBack returning one user id. The constructor sets the inherited return_code to
 * 0, and userid reads 0 until assigned.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserUinfoByName_GetIdBack : ApiBack
    {
        public UserUinfoByName_GetIdBack()
        {
            return_code = 0;
        }

        private int _userid;

        public int userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
    }
}
