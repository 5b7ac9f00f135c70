/*
 * A response over ApiBack that returns a list of packages. Each PackageEntity holds an id, a name,
 * type fields and three pairs of prices: market and agent price for opening, for upgrading and for
 * renewing. The constructor sets the inherited return_code to 0 but leaves PackageList null, so a
 * consumer has to handle null as well as an empty list. PackageEntity is a plain holder whose
 * properties read and write their private fields with no checks and no derived values.
 */
using System;
using System.Collections.Generic;
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserPackage_ShowListBack : ApiBack
    {
        public UserPackage_ShowListBack()
        {
            return_code = 0;
        }

        /// <summary>
        /// Not initialised, unlike the domain lists in UserUinfoByName_GetDomainBack, so it stays
        /// null until assigned.
        /// </summary>
        private IList<PackageEntity> _PackageList;

        public IList<PackageEntity> PackageList
        {
            get { return _PackageList; }
            set { _PackageList = value; }
        }
    }

    /// <summary>
    /// No price is computed from another. An upgrade price of 50, for example, is stored
    /// independently of the opening and renewal prices.
    /// </summary>
    public class PackageEntity
    {
        private int _id;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private decimal price;

        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }

        /// <summary>
        /// QValue and Type read 0 when unset and are stored without range checks.
        /// </summary>
        private int qValue;

        public int QValue
        {
            get { return qValue; }
            set { qValue = value; }
        }

        private int type;

        public int Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// 体验开户版本
        /// </summary>
        private int _pType;

        /// <summary>
        /// 体验开户版本
        /// </summary>
        public int pType
        {
            get { return _pType; }
            set { _pType = value; }
        }

        /// <summary>
        /// 开通市场价
        /// </summary>
        private decimal marketprice;

        /// <summary>
        /// 开通市场价
        /// </summary>
        public decimal Marketprice
        {
            get { return marketprice; }
            set { marketprice = value; }
        }

        /// <summary>
        /// 开通代理价
        /// </summary>
        private decimal agentalprice;

        /// <summary>
        /// 开通代理价
        /// </summary>
        public decimal Agentalprice
        {
            get { return agentalprice; }
            set { agentalprice = value; }
        }

        /// <summary>
        /// 升级市场价
        /// </summary>
        private decimal upgradePackageMarketprice;

        /// <summary>
        /// 升级市场价
        /// </summary>
        public decimal UpgradePackageMarketprice
        {
            get { return upgradePackageMarketprice; }
            set { upgradePackageMarketprice = value; }
        }

        /// <summary>
        /// 升级代理价
        /// </summary>
        private decimal upgradePackageAgentalPrice;

        /// <summary>
        /// 升级代理价
        /// </summary>
        public decimal UpgradePackageAgentalPrice
        {
            get { return upgradePackageAgentalPrice; }
            set { upgradePackageAgentalPrice = value; }
        }

        /// <summary>
        /// 续费市场价
        /// </summary>
        private decimal renewMaketPrice;

        /// <summary>
        /// 续费市场价
        /// </summary>
        public decimal RenewMaketPrice
        {
            get { return renewMaketPrice; }
            set { renewMaketPrice = value; }
        }

        /// <summary>
        /// 续费代理价
        /// </summary>
        private decimal renewAgentalPrice;
        /// <summary>
        /// 续费代理价
        /// </summary>
        public decimal RenewAgentalPrice
        {
            get { return renewAgentalPrice; }
            set { renewAgentalPrice = value; }
        }

        /// <summary>
        /// 升级版本
        /// </summary>
        private string version;

        /// <summary>
        /// 升级版本
        /// </summary>
        public string Version
        {
            get { return version; }
            set { version = value; }
        }
    }

    
}
