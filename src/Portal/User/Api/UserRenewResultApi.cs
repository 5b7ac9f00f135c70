/*
 * A request over CmdApi holding an int code and a string value.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserRenewResultApi:CmdApi
    {
        private int _code;

        public int code
        {
            get { return _code; }
            set { _code = value; }
        }

        private string _value;

        public string value
        {
            // Inside the setter, value is the implicit setter parameter, not this property.
            get { return _value; }
            set { _value = value; }
        }
    }

}
