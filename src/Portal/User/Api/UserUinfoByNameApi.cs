/*
 * A request over CmdApi carrying only a user name string, kept exactly as set.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserUinfoByNameApi : CmdApi
    {
        private string _user_name;

        public string user_name
        {
            get { return _user_name; }
            set { _user_name = value; }
        }

    }
}
