/*
 * Carries a user id, a domain, an optional domain type and a login id as a CmdApi request. Each
 * property reads and writes its own private field with no checks.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserDelDomainApi:CmdApi
    {
        private int _userid;

        public int userid
        {
            get { return _userid; }
            set { _userid = value; }
        }

        private string _domain;

        public string domain
        {
            get { return _domain; }
            set { _domain = value; }
        }

        /// <summary>
        /// Nullable, so an unset domain type stays null, while an unset userid reads 0.
        /// </summary>
        private int? _domain_type;

        public int? domain_type
        {
            get { return _domain_type; }
            set { _domain_type = value; }
        }

        private string _UserLoginId;

        public string UserLoginId
        {
            get { return _UserLoginId; }
            set { _UserLoginId = value; }
        }
    }
}
