/*
 * Request extending CmdApi whose only parameter is a user login id string, null until set.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class OpUserDomainApi : CmdApi
    {
        private string userLoginId;
        public string UserLoginId
        {
            set { this.userLoginId = value; }
            get { return this.userLoginId; }
        }

    }
}
