/*
 * User creation request extending CmdApi, keyed by a numeric order id.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserCreateByIdApi : CmdApi
    {
        private int _orderid;
        public int order_id
        {
            get { return _orderid; }
            set { _orderid = value; }
        }

    }
}
