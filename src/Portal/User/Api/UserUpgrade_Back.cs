/*
 * A response over ApiBack whose constructor sets the inherited return_code to 0. Its own
 * ReturnCode and ReturnValue are separate fields, so ReturnCode and return_code can hold different
 * values.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserUpgrade_Back : ApiBack
    {
        public UserUpgrade_Back()
        {
            return_code = 0;
        }

        private int _ReturnCode;

        public int ReturnCode
        {
            get { return _ReturnCode; }
            set { _ReturnCode = value; }
        }

        private string _ReturnValue;

        public string ReturnValue
        {
            get { return _ReturnValue; }
            set { _ReturnValue = value; }
        }
    }
}
