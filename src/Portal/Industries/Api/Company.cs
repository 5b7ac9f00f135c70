/*
 * Describes a company search and its result. CompanyApi is a CmdApi request that gathers province,
 * city and area codes, keywords, paging values, a date-range word, an industry code and a company
 * name. CompanyEntity holds one company's profile, its region codes, a package id, a registration
 * date and a list of ProductSimple items. CompanyList_Back is an ApiBack response carrying a list
 * of those entities and a total count. All three are property bags over backing fields with no
 * validation, so unset values keep their type defaults: null strings and lists, 0 for ints and
 * false for bools.
 */
using System.Collections.Generic;
using UtilityLibrary.Api;

namespace Portal.Industries.Api
{
    public class CompanyApi : CmdApi
    {
        private string _provCode;
        private string _cityCode;
        private string _areaCode;
        private string _keyWords;
        /// <summary>
        /// The numeric request options start at 0 and isPart at false; nothing here supplies a
        /// default page size or first page, so unset paging arrives as 0.
        /// </summary>
        private int _top;
        private int _pSize;
        private int _page;
        private bool _isPart;
        /// <summary>
        /// Stores the date-range word exactly as given; nothing here limits it to the values listed
        /// on the property.
        /// </summary>
        private string _searchDateType;
        private int _industryCode;
        private string _companyName;

        public CompanyApi()
        { 
        }

        /// <summary>
        /// 省份代码
        /// </summary>
        public string ProvCode
        {
            get { return _provCode; }
            set { _provCode = value; }
        }

        /// <summary>
        /// 城市代码
        /// </summary>
        public string CityCode
        {
            get { return _cityCode; }
            set { _cityCode = value; }
        }

        /// <summary>
        /// 地区代码
        /// </summary>
        public string AreaCode
        {
            get { return _areaCode; }
            set { _areaCode = value; }
        }

        /// <summary>
        ///关键词
        /// </summary>
        public string KeyWords
        {
            get { return _keyWords; }
            set { _keyWords = value; }
        }

        /// <summary>
        /// An undocumented integer option that, like pSize and page, stays 0 unless a caller sets
        /// it.
        /// </summary>
        public int top
        {
            get { return _top; }
            set { _top = value; }
        }

        /// <summary>
        /// 显示条数
        /// </summary>
        public int pSize
        {
            get { return _pSize; }
            set { _pSize = value; }
        }

        /// <summary>
        /// 当前页
        /// </summary>
        public int page
        {
            // No lower bound is enforced, so a page of 0 or a negative page is stored as is.
            get { return _page; }
            set { _page = value; }
        }

        /// <summary>
        /// 是否部分显示（公司模块分两块）
        /// </summary>
        public bool isPart
        {
            get { return _isPart; }
            set { _isPart = value; }
        }

        /// <summary>
        /// 搜索时间段
        /// day day
        /// week 一周内
        /// month 月份
        /// year 年份内
        /// </summary>
        public string searchDateType
        {
            get { return _searchDateType; }
            set { _searchDateType = value; }
        }

        /// <summary>
        /// 所属行业
        /// </summary>
        public int industryCode
        {
            // Typed as int while the region codes are strings, so an unset industry reads as 0
            // rather than null.
            get { return _industryCode; }
            set { _industryCode = value; }
        }

        /// <summary>
        /// 公司名
        /// </summary>
        public string companyName
        {
            get { return _companyName; }
            set { _companyName = value; }
        }
    }

    public class CompanyEntity
    {
        private int _userId;
        private string _name;
        private string _userLoginName;
        private string _mainBusiness;
        private string _summary;
        private string _provCode;
        private string _cityCode;
        private string _areaCode;
        private string _address;
        private string _url;
        private int _packageId;
        /// <summary>
        /// The registration date is held as a string, so no date parsing or format check happens
        /// here.
        /// </summary>
        private string _regiDate;
        /// <summary>
        /// Left null by the constructor, so a caller must assign a list before adding products
        /// through productList.
        /// </summary>
        private List<ProductSimple> _productList;
        private string _position;
        private string _cposition;


        public CompanyEntity()
        {
        }
        /// <summary>
        /// 用户Id
        /// </summary>
        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        /// <summary>
        /// 公司名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserLoginName
        {
            get { return _userLoginName; }
            set { _userLoginName = value; }
        }

        /// <summary>
        /// 主营项目
        /// </summary>
        public string MainBusiness
        {
            get { return _mainBusiness; }
            set { _mainBusiness = value; }
        }

        /// <summary>
        /// 简介
        /// </summary>
        public string Summary
        {
            get { return _summary; }
            set { _summary = value; }
        }

        /// <summary>
        /// 省编码
        /// </summary>
        public string ProvCode
        {
            get { return _provCode; }
            set { _provCode = value; }
        }

        /// <summary>
        /// 城市编码
        /// </summary>
        public string CityCode
        {
            get { return _cityCode; }
            set { _cityCode = value; }
        }

        /// <summary>
        /// 地区编码
        /// </summary>
        public string AreaCode
        {
            get { return _areaCode; }
            set { _areaCode = value; }
        }

        /// <summary>
        /// 地址
        /// </summary>
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        /// <summary>
        /// 连接
        /// </summary>
        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }

        /// <summary>
        /// 套餐Id
        /// </summary>
        public int PackageId
        {
            get { return _packageId; }
            set { _packageId = value; }
        }

         public string RegiDate
        {
            get { return _regiDate; }
            set { _regiDate = value; }
        }

         /// <summary>
         /// 商品（四个商品）
         /// </summary>
        public List<ProductSimple> productList
        {
            get { return _productList; }
            set { _productList = value; }
        }

        /// <summary>
        /// position and cposition are two separate undocumented strings, each null until assigned.
        /// </summary>
        public string position
        {
            get { return _position; }
            set { _position = value;}
        }

        public string cposition
        {
            get { return _cposition; }
            set { _cposition = value;}
        }

    }

    public class CompanyList_Back : ApiBack 
    {
        private IList<CompanyEntity> _allCompanyList;
        private int _totalCount;

        public CompanyList_Back() 
        {
             // Presets the inherited return_code to 0, as Case_Back and Notice_Back also do;
             // CompanyIndustry_Back does not.
             return_code = 0;
        }

        public IList<CompanyEntity> AllCompanyList
        {
            get { return _allCompanyList; }
            set { _allCompanyList = value; }
        }

        /// <summary>
        /// Held apart from AllCompanyList, and nothing here ties the two together, so the list may
        /// hold fewer entries than this count.
        /// </summary>
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

    }

}
