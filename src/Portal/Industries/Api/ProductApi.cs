/*
 * Request parameter objects for two product queries, both derived from CmdApi. ProductApi filters
 * by main industry and an optional keyword. ProductByCompanyIdApi filters by a single company ID.
 * Each class pairs private backing fields with plain public properties and adds no logic, so
 * CmdApi sees exactly the values the caller set. Both share the same paging pair, pSize for
 * products per page and page for the page number, plus the top field.
 */
using UtilityLibrary.Api;

namespace Portal.Industries.Api
{
    /// <summary>
    /// 根据行业查询产品接口
    /// </summary>
    public class ProductApi : CmdApi
    {
        /// <summary>
        /// 主营行业
        /// </summary>
        private string _Industry;

        /// <summary>
        /// 查询产品条数
        /// </summary>
        private int _pSize;

        /// <summary>
        /// 查询页码
        /// </summary>
        private int _page;

        /// <summary>
        /// 查询关键字
        /// </summary>
        private string _keyWords;

        /// <summary>
        /// 只查对应节点数据
        /// </summary>
        private int _top;

        /// <summary>
        /// 主营行业
        /// </summary>
        public string Industry { get { return _Industry; } set { _Industry = value; } }

        /// <summary>
        /// 查询产品条数
        /// </summary>
        public int pSize { get { return _pSize; } set { _pSize = value; } }

        /// <summary>
        /// 查询页码
        /// </summary>
        public int page { get { return _page; } set { _page = value; } }

        /// <summary>
        /// Query keyword; when never set it stays null, like Industry.
        /// </summary>
        public string keyWords { get { return _keyWords; } set { _keyWords = value; } }

        /// <summary>
        /// 只查对应节点数据
        /// </summary>
        public int top { get { return _top; } set { _top = value; } }
    }

    /// <summary>
    /// 根据企业查询产品接口
    /// </summary>
    public class ProductByCompanyIdApi : CmdApi
    {
        /// <summary>
        /// These fields read 0 until the caller sets them, so an unset value cannot be told apart
        /// from an explicit zero.
        /// </summary>
        private int _CompanyID;
        private int _top;
        private int _pSize;
        private int _page;

        public int CompanyID
        {
            set { _CompanyID = value; }
            get { return _CompanyID; }
        }
        
        public int top {
            get { return _top; }
            set { _top = value; }
        }
        
        public int pSize {
            get { return _pSize; }
            set { _pSize = value; }
        }
        
        public int page {
            get { return _page; }
            set { _page = value; }
        }
    }
}
