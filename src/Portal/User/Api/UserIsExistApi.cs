/*
 * Pairs a login id with a password over CmdApi. Both strings are stored exactly as set, with no
 * checks.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserIsExistApi:CmdApi
    {
        private string _LoginId;

        public string LoginId
        {
            get { return _LoginId; }
            set { _LoginId = value; }
        }

        private string _Password;

        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }
    }
}
