using System;
using System.Collections.Generic;
using UtilityLibrary.Api;

namespace ServiceStore.Operation.API.Service
{
    /// <summary>
    /// 微服务接口 获取服务信息
    /// </summary>
    public class GetServiceInfoAPI : CmdApi
    {
        /// <summary>
        /// A string here, while InsertServiceAPI and ModfiyServiceAPI use an int Id. Converting
        /// between them needs a parse that can fail on non-numeric input.
        /// </summary>
        private string _Id;
        /// <summary>
        /// An int that defaults to 0 when not set, so a missing user cannot be told apart from user
        /// 0.
        /// </summary>
        private int _UserId;

        /// <summary>
        /// The identifier
        /// </summary>
        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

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
    }
    
    /// <summary>
    /// The get service information back.
    /// </summary>
    public class GetServiceInfoBack : ApiBack
    {
        /// <summary>
        /// The result code
        /// </summary>
        private int _ResultCode;

        /// <summary>
        /// The result message
        /// </summary>
        private string _ResultMessage;

        /// <summary>
        /// The data
        /// </summary>
        private List<model> _data;

        /// <summary>
        /// Gets or sets the result code.
        /// </summary>
        /// <value>The result code.</value>
        public int ResultCode
        {
            get
            {
                return _ResultCode;
            }
            set
            {
                _ResultCode = value;
            }
        }

        /// <summary>
        /// Gets or sets the result message.
        /// </summary>
        /// <value>The result message.</value>
        public string ResultMessage
        {
            get
            {
                return _ResultMessage;
            }

            set
            {
                _ResultMessage = value;
            }
        }

        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        /// <value>The data.</value>
        public List<model> data
        {
            get
            {
                return _data;
            }

            set
            {
                _data = value;
            }
        }
    }
    /// <summary>
    /// The model.
    /// </summary>
    public class model
    {
        /// <summary>
        /// The identifier
        /// </summary>
        private string _Id;

        /// <summary>
        /// The stime
        /// </summary>
        private string _stime;

        /// <summary>
        /// The etime
        /// </summary>
        private string _etime;

        /// <summary>
        /// The payprice
        /// </summary>
        private decimal _payprice; //实际价格

        /// <summary>
        /// The shopprice
        /// </summary>
        private decimal _shopprice; //原价

        /// <summary>
        /// The payurl
        /// </summary>
        private string _payurl;

        /// <summary>
        /// The form identifier
        /// </summary>
        private string _FormId;

        /// <summary>
        /// The paycount
        /// </summary>
        private int _paycount;

        /// <summary>
        /// Gets or sets the service identifier.
        /// </summary>
        /// <value>The service identifier.</value>
        public string Id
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
        /// Gets or sets the stime.
        /// </summary>
        /// <value>The stime.</value>
        public string stime
        {
            get
            {
                return _stime;
            }
            set
            {
                _stime = value;
            }
        }

        /// <summary>
        /// Gets or sets the etime.
        /// </summary>
        /// <value>The etime.</value>
        public string etime
        {
            get
            {
                return _etime;
            }
            set
            {
                _etime = value;
            }
        }

        /// <summary>
        /// Gets or sets the payprice.
        /// </summary>
        /// <value>The payprice.</value>
        public decimal payprice
        {
            get
            {
                return _payprice;
            }
            set
            {
                _payprice = value;
            }
        }

        /// <summary>
        /// Gets or sets the shopprice.
        /// </summary>
        /// <value>The shopprice.</value>
        public decimal shopprice
        {
            get
            {
                return _shopprice;
            }
            set
            {
                _shopprice = value;
            }
        }

        /// <summary>
        /// Gets or sets the payurl.
        /// </summary>
        /// <value>The payurl.</value>
        public string payurl
        {
            get
            {
                return _payurl;
            }
            set
            {
                _payurl = value;
            }
        }

        /// <summary>
        /// Gets or sets the form identifier.
        /// </summary>
        /// <value>The form identifier.</value>
        public string FormId
        {
            get
            {
                return _FormId;
            }

            set
            {
                _FormId = value;
            }
        }

        /// <summary>
        /// Gets or sets the paycount.
        /// </summary>
        /// <value>The paycount.</value>
        public int paycount
        {
            get
            {
                return _paycount;
            }

            set
            {
                _paycount = value;
            }
        }
    }


    /// <summary>
    /// 微服务API 发布服务信息
    /// </summary>
    public class InsertServiceAPI : CmdApi
    {
        private int _Id;

        private int _UserId;

        private int _StoreId;

        private decimal _OriginalPrice;

        private decimal _Price;

        /// <summary>
        /// Nullable so that an open start or end can be sent. A null means "not given", not
        /// DateTime.MinValue.
        /// </summary>
        private Nullable<DateTime> _StartTime;

        private Nullable<DateTime> _EndTime;

        /// <summary>
        /// A plain int with no enumeration, so the meaning of each value is fixed only by the
        /// receiver.
        /// </summary>
        private int _Status;

        /// <summary>
        /// Kept as an opaque string. This type neither parses nor validates it.
        /// </summary>
        private string _LimitConfig;

        /// <summary>
        /// Present only on insert. ModfiyServiceAPI has no CreateTime, so an update cannot change
        /// it through this type.
        /// </summary>
        private Nullable<DateTime> _CreateTime;

        private string _Summary;

        private string _Title;

        private string _ServiceImg;

        private string _FormId;

        /// <summary>
        /// SelfTypeId and SelfTypeName travel together. Nothing here keeps them consistent with
        /// each other.
        /// </summary>
        private int _SelfTypeId;
        private string _SelfTypeName;


        /// <summary>
        /// An int that defaults to 0 on insert. Whether the receiver assigns it is not decided in
        /// this type.
        /// </summary>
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
        /// Gets or sets the store identifier.
        /// </summary>
        /// <value>The store identifier.</value>
        public int StoreId
        {
            get
            {
                return _StoreId;
            }

            set
            {
                _StoreId = value;
            }
        }

        /// <summary>
        /// Gets or sets the original price.
        /// </summary>
        /// <value>The original price.</value>
        public decimal OriginalPrice
        {
            get
            {
                return _OriginalPrice;
            }

            set
            {
                _OriginalPrice = value;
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
        /// Gets or sets the start time.
        /// </summary>
        /// <value>The start time.</value>
        public Nullable<DateTime> StartTime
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
        /// Gets or sets the end time.
        /// </summary>
        /// <value>The end time.</value>
        public Nullable<DateTime> EndTime
        {
            get
            {
                return _EndTime;
            }

            set
            {
                _EndTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>The status.</value>
        public int Status
        {
            get
            {
                return _Status;
            }

            set
            {
                _Status = value;
            }
        }

        /// <summary>
        /// Gets or sets the limit configuration.
        /// </summary>
        /// <value>The limit configuration.</value>
        public string LimitConfig
        {
            get
            {
                return _LimitConfig;
            }

            set
            {
                _LimitConfig = value;
            }
        }

        /// <summary>
        /// Gets or sets the create time.
        /// </summary>
        /// <value>The create time.</value>
        public Nullable<DateTime> CreateTime
        {
            get
            {
                return _CreateTime;
            }

            set
            {
                _CreateTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the summary.
        /// </summary>
        /// <value>The summary.</value>
        public string Summary
        {
            get
            {
                return _Summary;
            }

            set
            {
                _Summary = value;
            }
        }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public string Title
        {
            get
            {
                return _Title;
            }

            set
            {
                _Title = value;
            }
        }

        /// <summary>
        /// Gets or sets the service image.
        /// </summary>
        /// <value>The service image.</value>
        public string ServiceImg
        {
            get
            {
                return _ServiceImg;
            }

            set
            {
                _ServiceImg = value;
            }
        }

        /// <summary>
        /// Gets or sets the form identifier.
        /// </summary>
        /// <value>The form identifier.</value>
        public string FormId
        {
            get
            {
                return _FormId;
            }

            set
            {
                _FormId = value;
            }
        }

        public int SelfTypeId
        {
            get
            {
                return _SelfTypeId;
            }

            set
            {
                _SelfTypeId = value;
            }
        }

        public string SelfTypeName
        {
            get
            {
                return _SelfTypeName;
            }

            set
            {
                _SelfTypeName = value;
            }
        }
    }
    /// <summary>
    /// The insert service back.
    /// </summary>
    public class InsertServiceBack : ApiBack
    {
        /// <summary>
        /// The result code
        /// </summary>
        private int _ResultCode;

        /// <summary>
        /// The result message
        /// </summary>
        private string _ResultMessage;

        /// <summary>
        /// Gets or sets the result code.
        /// </summary>
        /// <value>The result code.</value>
        public int ResultCode
        {
            get
            {
                return _ResultCode;
            }
            set
            {
                _ResultCode = value;
            }
        }

        /// <summary>
        /// Gets or sets the result message.
        /// </summary>
        /// <value>The result message.</value>
        public string ResultMessage
        {
            get
            {
                return _ResultMessage;
            }

            set
            {
                _ResultMessage = value;
            }
        }
    }

    /// <summary>
    /// 微服务API 修改服务信息
    /// </summary>
    public class ModfiyServiceAPI : CmdApi
    {
        /// <summary>
        /// Same fields as InsertServiceAPI except CreateTime. A field added to one of the two
        /// classes should normally be added to the other.
        /// </summary>
        private int _Id;

        /// <summary>
        /// Every unset value type (ints, decimals) arrives as 0, so a partial update cannot tell
        /// "leave unchanged" from "set to zero". Only the nullable times can express absence.
        /// </summary>
        private int _UserId;

        private int _StoreId;

        private decimal _OriginalPrice;

        private decimal _Price;

        /// <summary>
        /// Null means no time sent. As in InsertServiceAPI, this is distinct from a cleared date
        /// only by the receiver's convention.
        /// </summary>
        private Nullable<DateTime> _StartTime;

        private Nullable<DateTime> _EndTime;

        private int _Status;

        private string _LimitConfig;

        private string _Summary;

        private string _Title;

        private string _ServiceImg;

        private string _FormId;

        private int _SelfTypeId;
        private string _SelfTypeName;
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
        /// Gets or sets the store identifier.
        /// </summary>
        /// <value>The store identifier.</value>
        public int StoreId
        {
            get
            {
                return _StoreId;
            }

            set
            {
                _StoreId = value;
            }
        }

        /// <summary>
        /// Gets or sets the original price.
        /// </summary>
        /// <value>The original price.</value>
        public decimal OriginalPrice
        {
            get
            {
                return _OriginalPrice;
            }

            set
            {
                _OriginalPrice = value;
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
        /// Gets or sets the start time.
        /// </summary>
        /// <value>The start time.</value>
        public Nullable<DateTime> StartTime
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
        /// Gets or sets the end time.
        /// </summary>
        /// <value>The end time.</value>
        public Nullable<DateTime> EndTime
        {
            get
            {
                return _EndTime;
            }

            set
            {
                _EndTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>The status.</value>
        public int Status
        {
            get
            {
                return _Status;
            }

            set
            {
                _Status = value;
            }
        }

        /// <summary>
        /// Gets or sets the limit configuration.
        /// </summary>
        /// <value>The limit configuration.</value>
        public string LimitConfig
        {
            get
            {
                return _LimitConfig;
            }

            set
            {
                _LimitConfig = value;
            }
        }

        /// <summary>
        /// Gets or sets the summary.
        /// </summary>
        /// <value>The summary.</value>
        public string Summary
        {
            get
            {
                return _Summary;
            }

            set
            {
                _Summary = value;
            }
        }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public string Title
        {
            get
            {
                return _Title;
            }

            set
            {
                _Title = value;
            }
        }

        /// <summary>
        /// Gets or sets the service img.
        /// </summary>
        /// <value>The service img.</value>
        public string ServiceImg
        {
            get
            {
                return _ServiceImg;
            }

            set
            {
                _ServiceImg = value;
            }
        }

        /// <summary>
        /// Gets or sets the form identifier.
        /// </summary>
        /// <value>The form identifier.</value>
        public string FormId
        {
            get
            {
                return _FormId;
            }

            set
            {
                _FormId = value;
            }
        }

        public int SelfTypeId
        {
            get
            {
                return _SelfTypeId;
            }

            set
            {
                _SelfTypeId = value;
            }
        }

        public string SelfTypeName
        {
            get
            {
                return _SelfTypeName;
            }

            set
            {
                _SelfTypeName = value;
            }
        }
    }
    /// <summary>
    /// The modfiy service back.
    /// </summary>
    public class ModfiyServiceBack : ApiBack
    {
        /// <summary>
        /// The result code
        /// </summary>
        private int _ResultCode;

        /// <summary>
        /// The result message
        /// </summary>
        private string _ResultMessage;

        /// <summary>
        /// Gets or sets the result code.
        /// </summary>
        /// <value>The result code.</value>
        public int ResultCode
        {
            get
            {
                return _ResultCode;
            }
            set
            {
                _ResultCode = value;
            }
        }

        /// <summary>
        /// Gets or sets the result message.
        /// </summary>
        /// <value>The result message.</value>
        public string ResultMessage
        {
            get
            {
                return _ResultMessage;
            }

            set
            {
                _ResultMessage = value;
            }
        }
    }
}
