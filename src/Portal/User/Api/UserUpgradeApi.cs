/*
 * A request over CmdApi carrying a user id and an upgrade code as plain ints. Both read 0 when
 * unset, and code values are not checked here.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserUpgradeApi:CmdApi
    {
        private int _Userid;

        public int Userid
        {
            get { return _Userid; }
            set { _Userid = value; }
        }

        private int _UpgradeCode;

        public int UpgradeCode
        {
            get { return _UpgradeCode; }
            set { _UpgradeCode = value; }
        }

    }
}
