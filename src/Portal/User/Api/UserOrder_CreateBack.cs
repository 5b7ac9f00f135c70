/*
 * A response over ApiBack that reports an order's id and number. The constructor sets the
 * inherited return_code to 0 so every new instance starts with that code.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserOrder_CreateBack:ApiBack
    {
        public UserOrder_CreateBack()
        {
            return_code = 0;
        }

        /// <summary>
        /// A plain int, so order_id reads 0 until the handler assigns it.
        /// </summary>
        private int _order_id;

        /// <summary>
        /// 订单ID
        /// </summary>
        public int order_id
        {
            get { return _order_id; }
            set { _order_id = value; }
        }

        private string _order_number;

        /// <summary>
        /// 订单编号
        /// </summary>
        public string order_number
        {
            get { return _order_number; }
            set { _order_number = value; }
        }
    }
}
