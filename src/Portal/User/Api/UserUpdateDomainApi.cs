/*
 * A request over CmdApi carrying a user id, an icp, a domain, an optional domain type and the
 * login id of the user to update. Every property is a plain get/set with no validation.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserUpdateDomainApi : CmdApi
    {
        private int _user_id;

        public int user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        private string _icp;

        public string icp
        {
            get { return _icp; }
            set { _icp = value; }
        }

        private string _domain;

        public string domain
        {
            get { return _domain; }
            set { _domain = value; }
        }

        /// <summary>
        /// Nullable, so leaving it unset gives null rather than a default type. Values other than
        /// the documented 1 and 2 are not rejected here.
        /// </summary>
        private int? _domain_type;

        /// <summary>
        /// 域名种类 1pc域名 2移动端域名
        /// </summary>
        public int? domain_type
        {
            get { return _domain_type; }
            set { _domain_type = value; }
        }

        private string _UserLoginId;

        /// <summary>
        /// 更新用户的登录名
        /// </summary>
        public string UserLoginId
        {
            get { return _UserLoginId; }
            set { _UserLoginId = value; }
        }
    }
}
