/*
 * Request extending CmdApi that carries only a numeric user id, stored unchecked.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class GetUserPayInfoApi : CmdApi
    {
        private int _uid;
        public int uid
        {
            set { _uid = value;}
            get { return _uid;}
        }

    }
}
