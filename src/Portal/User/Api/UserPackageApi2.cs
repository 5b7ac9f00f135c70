/*
 * A request over CmdApi for opening or extending a package for a login. It carries credentials, a
 * phone number, an agent id, a package id, a period, an open type and an agent version. Only
 * Agent_Version has an initial value; every other field starts at its type default.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserPackageApi2 : CmdApi
    {
        private string _LoginId;

        public string LoginId
        {
            get { return _LoginId; }
            set { _LoginId = value; }
        }

        private string _Password;

        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        private string _Tel;

        public string Tel
        {
            get { return _Tel; }
            set { _Tel = value; }
        }
        /// <summary>
        /// AgentId, PackageId and OpenDays all read 0 when the caller leaves them unset.
        /// </summary>
        private int _AgentId;

        public int AgentId
        {
            get { return _AgentId; }
            set { _AgentId = value; }
        }

        private int _PackageId;

        public int PackageId
        {
            get { return _PackageId; }
            set { _PackageId = value; }
        }

        private int _OpenDays;

        public int OpenDays
        {
            get { return _OpenDays; }
            set { _OpenDays = value; }
        }


        /// <summary>
        /// Only types 2 and 3 are documented as needing extra parameters, and nothing here checks
        /// which fields are filled for a given type.
        /// </summary>
        private int _OpenType;

        /// <summary>
        /// 1.试用开户（包天） 2.套餐购买（需要参数） 3.套餐续费（需要参数） 4.旧系统升级到新系统
        /// </summary>
        public int OpenType
        {
            get { return _OpenType; }
            set { _OpenType = value; }
        }

        /// <summary>
        /// Initialised to 1, so a request that never sets Agent_Version still carries 1 rather than
        /// 0.
        /// </summary>
        private int agent_Version = 1;
        /// <summary>
        /// 代理版本
        /// </summary>
        public int Agent_Version
        {
            get { return agent_Version; }
            set { agent_Version = value; }
        }
    }
}
