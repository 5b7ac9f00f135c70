/*
 * Carries the parameters of a package purchase request as a CmdApi subclass: the buyer's numeric
 * id, the buyer's login id and the package id. Each value sits in a plain field behind a
 * read-write property that stores whatever it is given, with no checks.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class BuyPackageApi : CmdApi
    {
        private int userId;
        public int UserId
        {
            set
            {
                this.userId = value;
            }
            get
            {
                return this.userId;
            }
        }

        private string userLoginId;
        public string UserLoginId
        {
            set
            {
                this.userLoginId = value;
            }
            get
            {
                return this.userLoginId;
            }
        }
        private int packageId;
        public int PackageId
        {
            set
            {
                this.packageId = value;
            }
            get
            {
                return this.packageId;
            }
        }

    }
}
