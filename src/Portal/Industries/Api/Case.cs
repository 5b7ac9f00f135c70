/*
 * Defines three plain data carriers for case listings. CaseApi is a CmdApi request with a single
 * flag. CaseEntity holds one case's title, image domain, small and large image URLs and site URL.
 * Case_Back is an ApiBack response that carries a list of those entities. Beyond property storage,
 * the only logic is the response constructor's preset of the return code.
 */
using System.Collections.Generic;
using UtilityLibrary.Api;

namespace Portal.Industries.Api
{
    public class CaseApi : CmdApi
    {
        /// <summary>
        /// Backs isWap and starts at false, so an instance that never sets it reports false.
        /// </summary>
        private bool _IsWap = false;
        public CaseApi()
        {
            
        }
        public bool isWap
        {
            get { return _IsWap; }
            set { _IsWap = value; }
        }
    }

    public class CaseEntity
    {
        private string _imgDomain;
        private string _title;
        private string _caseLittleUrl;
        private string _caseLargeUrl;
        private string _webSiteUrl;
        public CaseEntity()
        {
           
        }
        public string imgDomain
        {
            get { return _imgDomain; }
            set { _imgDomain = value; }
        }

        public string title
        {
            get { return _title; }
            set { _title = value; }
        }

        public string caseLittleUrl
        {
            get { return _caseLittleUrl; }
            set { _caseLittleUrl = value; }
        }

        public string caseLargeUrl
        {
            get { return _caseLargeUrl; }
            set { _caseLargeUrl = value; }
        }

        public string webSiteUrl
        {
            get { return _webSiteUrl; }
            set { _webSiteUrl = value; }
        }
    }

    public class Case_Back:ApiBack
    {
        /// <summary>
        /// Null until assigned, because the constructor only touches return_code, so check it
        /// before enumerating.
        /// </summary>
        private IList<CaseEntity> _caseList;
        public Case_Back() 
        {
            // Presets the inherited return_code to 0, so a new instance carries that code until a
            // caller assigns another.
            return_code = 0;
        }
        public IList<CaseEntity> caseList
        {
            get { return _caseList; }
            set { _caseList = value; }
        }
    }
}
