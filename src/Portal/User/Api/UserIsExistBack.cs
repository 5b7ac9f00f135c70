/*
 * A response over ApiBack with a result code and a message. With no constructor, ResultCode reads
 * 0 and ResultMessage reads null until they are set.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserIsExistBack:ApiBack
    {
        private int _ResultCode;

        public int ResultCode
        {
            get { return _ResultCode; }
            set { _ResultCode = value; }
        }

        private string _ResultMessage;

        public string ResultMessage
        {
            get { return _ResultMessage; }
            set { _ResultMessage = value; }
        }

    }
}
