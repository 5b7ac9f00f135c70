/*
 * Request extending CmdApi carrying a single integer type value, 0 until set.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserAllPackageListApi : CmdApi
    {
        private int _type;
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

    }
}
