/*
 * Carries a user id, licence number, domain, optional domain type and login id together as one
 * CmdApi request. Every property is a plain get/set over its own private field, so nothing is
 * validated or trimmed.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    /// <summary>
    /// Request to attach a domain and its licence number (icp) to a user.
    /// </summary>
    public class UserDomainApi:CmdApi
    {
        private int _user_id;

        public int user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }

        /// <summary>
        /// Kept as free text, so a null or empty icp is stored exactly as given.
        /// </summary>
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
        /// Nullable, so an unset type stays null, unlike user_id, which defaults to 0.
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
