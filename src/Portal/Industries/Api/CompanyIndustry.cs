/*
 * Models an industry-category lookup. CompanyIndustryApi is a CmdApi request with no fields of its
 * own. CompanyIndustryEntity pairs an id with a name. CompanyIndustry_Back is an ApiBack response
 * that wraps a list of those entities.
 */
using System.Collections.Generic;
using UtilityLibrary.Api;

namespace Portal.Industries.Api
{
    public class CompanyIndustryApi : CmdApi
    {
        public CompanyIndustryApi()
            : base()
        {
        }
    }

    public class CompanyIndustryEntity
    {
        private int _id;
        private string _name;
        
        public CompanyIndustryEntity() 
        { 
        }

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }

    public class CompanyIndustry_Back : ApiBack
    {
        private IList<CompanyIndustryEntity> _industryList;
        /// <summary>
        /// Unlike the case, company and notice response constructors, this one does not preset
        /// return_code, so the value comes only from ApiBack.
        /// </summary>
        public CompanyIndustry_Back() { }

        public IList<CompanyIndustryEntity> industryList
        {
            get
            {
                return this._industryList;
            }
            set
            {
                this._industryList = value;
            }
        }
    }
}
