using System;
using System.Collections.Generic;

namespace RALNEZO.ApiData.tianticlound
{
    /// <summary>
    /// 获取订单信息API
    /// </summary>
    public class OrderInfoApi
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        private int _UserId;
        /// <summary>
        /// 订单编号
        /// </summary>
        private string _OrderNo;
        /// <summary>
        /// 套餐集合
        /// </summary>
        private List<OrderInfoDetail> _Packages;

        /// <summary>
        /// Gets or sets the user identifier.
        /// </summary>
        /// <value>The user identifier.</value>
        public int UserId
        {
            get
            {
                return _UserId;
            }

            set
            {
                _UserId = value;
            }
        }

        /// <summary>
        /// Gets or sets the order no.
        /// </summary>
        /// <value>The order no.</value>
        public string OrderNo
        {
            get
            {
                return _OrderNo;
            }

            set
            {
                _OrderNo = value;
            }
        }

        /// <summary>
        /// Gets or sets the packages.
        /// </summary>
        /// <value>The packages.</value>
        public List<OrderInfoDetail> Packages
        {
            get
            {
                return _Packages;
            }

            set
            {
                _Packages = value;
            }
        }
    }
    /// <summary>
    /// 订单详情
    /// </summary>
    public class OrderInfoDetail
    {
        /// <summary>
        /// The order identifier
        /// </summary>
        private int _OrderId;
        /// <summary>
        /// The order no
        /// </summary>
        private string _OrderNo;
        /// <summary>
        /// The package identifier
        /// </summary>
        private int _PackageID;
        /// <summary>
        /// The number
        /// </summary>
        private int _Number;
        /// <summary>
        /// The amount
        /// </summary>
        private decimal _Amount;
        /// <summary>
        /// The start time
        /// </summary>
        private string _StartTime;
        /// <summary>
        /// The expire time
        /// </summary>
        private string _ExpireTime;

        /// <summary>
        /// Gets or sets the order identifier.
        /// </summary>
        /// <value>The order identifier.</value>
        public int OrderId
        {
            get
            {
                return _OrderId;
            }

            set
            {
                _OrderId = value;
            }
        }

        /// <summary>
        /// Gets or sets the order no.
        /// </summary>
        /// <value>The order no.</value>
        public string OrderNo
        {
            get
            {
                return _OrderNo;
            }

            set
            {
                _OrderNo = value;
            }
        }

        /// <summary>
        /// Gets or sets the package identifier.
        /// </summary>
        /// <value>The package identifier.</value>
        public int PackageID
        {
            get
            {
                return _PackageID;
            }

            set
            {
                _PackageID = value;
            }
        }

        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        /// <value>The number.</value>
        public int Number
        {
            get
            {
                return _Number;
            }

            set
            {
                _Number = value;
            }
        }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>The amount.</value>
        public decimal Amount
        {
            get
            {
                return _Amount;
            }

            set
            {
                _Amount = value;
            }
        }

        /// <summary>
        /// Gets or sets the start time.
        /// </summary>
        /// <value>The start time.</value>
        public string StartTime
        {
            get
            {
                return _StartTime;
            }

            set
            {
                _StartTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the expire time.
        /// </summary>
        /// <value>The expire time.</value>
        public string ExpireTime
        {
            get
            {
                return _ExpireTime;
            }

            set
            {
                _ExpireTime = value;
            }
        }
    }
    /// <summary>
    /// 获取策略API
    /// </summary>
    public class StrategyInfo
    {
        /// <summary>
        /// The user identifier
        /// </summary>
        private int _UserId;
        /// <summary>
        /// The type
        /// </summary>
        private int _Type;
        /// <summary>
        /// The assembly type
        /// </summary>
        private string _AssemblyType;
        /// <summary>
        /// The expires time
        /// </summary>
        private string _ExpiresTime;
        /// <summary>
        /// The json content
        /// </summary>
        private string _JsonContent;
        /// <summary>
        /// The version
        /// </summary>
        private int _Version;

        /// <summary>
        /// Gets or sets the user identifier.
        /// </summary>
        /// <value>The user identifier.</value>
        public int UserId
        {
            get
            {
                return _UserId;
            }

            set
            {
                _UserId = value;
            }
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        public int Type
        {
            get
            {
                return _Type;
            }

            set
            {
                _Type = value;
            }
        }

        /// <summary>
        /// Gets or sets the type of the assembly.
        /// </summary>
        /// <value>The type of the assembly.</value>
        public string AssemblyType
        {
            get
            {
                return _AssemblyType;
            }

            set
            {
                _AssemblyType = value;
            }
        }

        /// <summary>
        /// Gets or sets the expires time.
        /// </summary>
        /// <value>The expires time.</value>
        public string ExpiresTime
        {
            get
            {
                return _ExpiresTime;
            }

            set
            {
                _ExpiresTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the content of the json.
        /// </summary>
        /// <value>The content of the json.</value>
        public string JsonContent
        {
            get
            {
                return _JsonContent;
            }

            set
            {
                _JsonContent = value;
            }
        }

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        /// <value>The version.</value>
        public int Version
        {
            get
            {
                return _Version;
            }

            set
            {
                _Version = value;
            }
        }
    }

    /// <summary>
    /// 套餐资费信息
    /// </summary>
    public class PackageFeesInfo
    {
        /// <summary>
        /// The identifier
        /// </summary>
        private int _Id;
        /// <summary>
        /// The package identifier
        /// </summary>
        private int _PackageId;
        /// <summary>
        /// The name
        /// </summary>
        private string _Name;
        /// <summary>
        /// The type
        /// </summary>
        private int _Type;
        /// <summary>
        /// The type of the assembly
        /// </summary>
        private string _AssemblyType;
        /// <summary>
        /// The json content
        /// </summary>
        private string _JsonContent;
        /// <summary>
        /// The version
        /// </summary>
        private int _Version;

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        public int Id
        {
            get
            {
                return _Id;
            }

            set
            {
                _Id = value;
            }
        }

        /// <summary>
        /// Gets or sets the package identifier.
        /// </summary>
        /// <value>The package identifier.</value>
        public int PackageId
        {
            get
            {
                return _PackageId;
            }

            set
            {
                _PackageId = value;
            }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get
            {
                return _Name;
            }

            set
            {
                _Name = value;
            }
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        public int Type
        {
            get
            {
                return _Type;
            }

            set
            {
                _Type = value;
            }
        }

        /// <summary>
        /// Gets or sets the type of the assembly.
        /// </summary>
        /// <value>The type of the assembly.</value>
        public string AssemblyType
        {
            get
            {
                return _AssemblyType;
            }

            set
            {
                _AssemblyType = value;
            }
        }

        /// <summary>
        /// Gets or sets the content of the json.
        /// </summary>
        /// <value>The content of the json.</value>
        public string JsonContent
        {
            get
            {
                return _JsonContent;
            }

            set
            {
                _JsonContent = value;
            }
        }

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        /// <value>The version.</value>
        public int Version
        {
            get
            {
                return _Version;
            }

            set
            {
                _Version = value;
            }
        }
    }
    /// <summary>
    /// Pc资费
    /// </summary>
    public class PcFees
    {
        /// <summary>
        /// The validity
        /// </summary>
        private TimeSpan _Validity;

        /// <summary>
        /// Gets or sets the validity.
        /// </summary>
        /// <value>The validity.</value>
        public TimeSpan Validity
        {
            get
            {
                return _Validity;
            }

            set
            {
                _Validity = value;
            }
        }
    }

    /// <summary>
    /// 用户权益服务
    /// </summary>
    public class UserServiceInfoApi
    {
        /// <summary>
        /// The package identifier
        /// </summary>
        private int _PackageID;
        /// <summary>
        /// The package nam
        /// </summary>
        private string _PackageName;
        /// <summary>
        /// The price
        /// </summary>
        private Decimal _Price;
        /// <summary>
        /// The pay time
        /// </summary>
        private DateTime _PayTime;
        /// <summary>
        /// The expire time
        /// </summary>
        private DateTime _ExpireTime;
        /// <summary>
        /// The services
        /// </summary>
        private List<UserServiceItem> _Services;

        /// <summary>
        /// Gets or sets the package identifier.
        /// </summary>
        /// <value>The package identifier.</value>
        public int PackageID
        {
            get
            {
                return _PackageID;
            }

            set
            {
                _PackageID = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the package.
        /// </summary>
        /// <value>The name of the package.</value>
        public string PackageName
        {
            get
            {
                return _PackageName;
            }

            set
            {
                _PackageName = value;
            }
        }

        /// <summary>
        /// Gets or sets the price.
        /// </summary>
        /// <value>The price.</value>
        public decimal Price
        {
            get
            {
                return _Price;
            }

            set
            {
                _Price = value;
            }
        }

        /// <summary>
        /// Gets or sets the pay time.
        /// </summary>
        /// <value>The pay time.</value>
        public DateTime PayTime
        {
            get
            {
                return _PayTime;
            }

            set
            {
                _PayTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the expire time.
        /// </summary>
        /// <value>The expire time.</value>
        public DateTime ExpireTime
        {
            get
            {
                return _ExpireTime;
            }

            set
            {
                _ExpireTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the services.
        /// </summary>
        /// <value>The services.</value>
        public List<UserServiceItem> Services
        {
            get
            {
                return _Services;
            }

            set
            {
                _Services = value;
            }
        }
    }
}
