/*
 * A request over CmdApi carrying a single package id, which reads 0 when not set.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    /// <summary>
    /// 用户套餐升级
    /// </summary>
    public class UserPackageUpgradeApi:CmdApi
    {
        private int _PackageId;

        public int PackageId
        {
            get { return _PackageId; }
            set { _PackageId = value; }
        }
    }
}
