/*
 * A response over ApiBack listing upgrade entries. Each UserPackageUpgrade links a package id to
 * an upgrade package id, with three names and the market and agent prices of the upgrade. The
 * constructor sets the inherited return_code to 0 and leaves UpgradeList null until it is
 * assigned.
 */
using System.Collections.Generic;
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserPackage_ShowUpgradeListBack : ApiBack
    {
        public UserPackage_ShowUpgradeListBack() 
        {
            return_code = 0;
        }

        private IList<UserPackageUpgrade> _UpgradeList;

        public IList<UserPackageUpgrade> UpgradeList
        {
            get { return _UpgradeList; }
            set { _UpgradeList = value; }
        }
    }

    public class UserPackageUpgrade
    { 
        private int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }


        /// <summary>
        /// The two package ids sit side by side; nothing here checks that they differ or that
        /// either is non-zero.
        /// </summary>
        private int packageId;

        public int PackageId
        {
            get { return packageId; }
            set { packageId = value; }
        }

        private int upgradePackageId;

        public int UpgradePackageId
        {
            get { return upgradePackageId; }
            set { upgradePackageId = value; }
        }

        private string packageName;

        public string PackageName
        {
            get { return packageName; }
            set { packageName = value; }
        }

        /// <summary>
        /// UpgradeName and UpgradeToName are separate from PackageName, and each is null until set.
        /// </summary>
        private string upgradeName;

        public string UpgradeName
        {
            get { return upgradeName; }
            set { upgradeName = value; }
        }


        private string upgradeToName;

        public string UpgradeToName
        {
            get { return upgradeToName; }
            set { upgradeToName = value; }
        }

        /// <summary>
        /// decimal keeps prices such as 99.50 exact, and both prices default to 0m when unset.
        /// </summary>
        private decimal upgradePackageMarketprice;

        public decimal UpgradePackageMarketprice
        {
            get { return upgradePackageMarketprice; }
            set { upgradePackageMarketprice = value; }
        }

        private decimal upgradePackageAgentalPrice;


        public decimal UpgradePackageAgentalPrice
        {
            get { return upgradePackageAgentalPrice; }
            set { upgradePackageAgentalPrice = value; }
        }
    }

    
}
