/*
 * Models an industry lookup. IndustryApiConfig reads the IndustryApiDomain setting, and
 * IndustryApi is a CmdApi request with one integer option. IndustryEntity is one node linked to
 * its parent by ParentId, with level, leaf and closed markers. Industry_Back nests the entities
 * two deep, as a list of IndustryList groups that each hold their own entity list. Unlike the
 * other response types in these files, Industry_Back does not derive from ApiBack, so it carries
 * no return code.
 */
using System.Collections.Generic;
using UtilityLibrary.Api;

namespace Portal.Industries.Api
{
    public class IndustryApiConfig
    {
        /// <summary>
        /// Read from app settings on every access; the result is null when the key is missing.
        /// </summary>
        public static string Domain
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["IndustryApiDomain"];
            }
        }
    }

    public class IndustryApi : CmdApi
    {
        private int _top;
        /// <summary>
        /// Undocumented integer option that stays 0 unless a caller sets it.
        /// </summary>
        public int top
        {
            get 
            {
                return _top;
            }
            set
            {
                _top = value;
            }
        }

        public IndustryApi()
            : base()
        { 
            
        }

    }

    public class IndustryEntity
    {
        private int _id;
        private string _code;
        private string _chsName;
        /// <summary>
        /// Backs the LevelId property; note the different capitalisation when searching for uses.
        /// </summary>
        private int _levelID;
        /// <summary>
        /// Only the parent link is stored, with no child list, so any tree view has to be assembled
        /// from ParentId values across entities.
        /// </summary>
        private int _parentId;
        /// <summary>
        /// IsLeaf and IsClose are ints rather than bools, so any integer is accepted, and both read
        /// 0 until set.
        /// </summary>
        private int _isLeaf;
        private int _isClose;
        public IndustryEntity() { }
        /// <summary>
        /// 编号
        /// </summary>
        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                this._id = value;
            }
        }
        /// <summary>
        /// 代码
        /// </summary>
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                this._code = value;
            }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string ChsName
        {
            get
            {
                return _chsName;
            }
            set
            {
                this._chsName = value;
            }
        }
        /// <summary>
        /// 级别
        /// </summary>
        public int LevelId
        {
            get
            {
                return _levelID;
            }
            set
            {
                this._levelID = value;
            }
        }
        /// <summary>
        /// 父ID
        /// </summary>
        public int ParentId
        {
            get
            {
                return this._parentId;
            }
            set
            {
                this._parentId = value;
            }
        }
        /// <summary>
        /// 是否叶子节点
        /// </summary>
        public int IsLeaf
        {
            get
            {
                return this._isLeaf;
            }
            set
            {
                this._isLeaf = value;
            }
        }

        public int IsClose
        {
            get
            {
                return _isClose;
            }
            set
            {
                _isClose = value;
            }
        }
    }

    public class IndustryList
    {
        /// <summary>
        /// Null until assigned, like every list field in these types.
        /// </summary>
        private IList<IndustryEntity> _industryEntityList;
        public IndustryList() { }

        public IList<IndustryEntity> IndustryEntityList
        {
            get
            {
                return _industryEntityList;
            }
            set
            {
                _industryEntityList = value;
            }
        }
    }

    public class Industry_Back
    {
        /// <summary>
        /// Outer list of groups, so reaching an entity takes two steps: for example,
        /// AllIndustryList[0].IndustryEntityList[2] is the third entity of the first group.
        /// </summary>
        private IList<IndustryList> _AllIndustryList;
        public Industry_Back() { }
        public IList<IndustryList> AllIndustryList
        {
            get
            {
                return _AllIndustryList;
            }
            set
            {
                _AllIndustryList = value;
            }
        }
    }
}
