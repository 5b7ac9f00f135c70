/*
 * User creation request extending CmdApi, keyed by an order number string and an agent id, with
 * snake_case property names.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserCreateApi : CmdApi
    {
        private string _ordernumber;
        public string order_number
        {
            get { return _ordernumber; }
            set { _ordernumber = value; }
        }
        private int _agentid;
        public int agent_id
        {
            get { return _agentid; }
            set { _agentid = value; }
        }
    }
}
