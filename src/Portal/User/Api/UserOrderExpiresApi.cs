/*
 * A request over CmdApi that names a user by login name and an order by number. It carries an
 * operation type that selects the change and a package code for the replacement package.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserOrderExpiresApi:CmdApi
    {
        private string _loginName;

        /// <summary>
        /// 用户登录名
        /// </summary>
        public string loginName
        {
            get { return _loginName; }
            set { _loginName = value; }
        }

        /// <summary>
        /// The documented values are 1 and 2. As a plain int, any other value is accepted,
        /// including the default 0.
        /// </summary>
        private int _type;

        /// <summary>
        /// 操作类型（1.更新订单套餐，由先着重的过期套餐更改为最新开通套餐   2.变量替换，替换订单的变量(暂需要继续添加)）
        /// </summary>
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _orderNo;

        /// <summary>
        /// 订单编号
        /// </summary>
        public string orderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
        }

        /// <summary>
        /// The documented codes are 1, 2, 7 and 8, not a continuous range, and nothing here rejects
        /// other values.
        /// </summary>
        private int _packageCode;

        /// <summary>
        /// 换套餐编码（1正式版 2旗舰版 7标准版 8免费开通体验）
        /// </summary>
        public int packageCode
        {
            get { return _packageCode; }
            set { _packageCode = value; }
        }
    }
}
