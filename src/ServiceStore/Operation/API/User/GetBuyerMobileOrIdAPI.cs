/*
 * Extends CmdApi with four request parameters held as unchecked get/set pairs, so the strings read
 * null until assigned.
 */
using UtilityLibrary.Api;

namespace ServiceStore.Operation.API.User
{
    /// <summary>
    /// 获取会员手机号列表API
    /// </summary>
    public class GetBuyerMobileOrIdAPI : CmdApi
    {
        private string ids;
        public string Ids
        {
            get { return ids; }
            set { ids = value; }
        }

        private string _mobiles;
        public string mobiles
        {
            get { return _mobiles; }
            set { _mobiles = value; }
        }

        private string _type;
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// userid is an int, so an unassigned value reads 0 rather than null.
        /// </summary>
        private int _userid;
        public int userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
    }
}
