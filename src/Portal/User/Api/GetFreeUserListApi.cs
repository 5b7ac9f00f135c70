/*
 * Paged list request extending CmdApi; the page index and page size start at 1 and 100, and any
 * value set is stored unchecked.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class GetFreeUserListApi : CmdApi
    {
        private int _pageindex = 1;
        public int PageIndex
        {
            set { _pageindex = value; }
            get { return _pageindex; }
        }
        private int _pagesize = 100;
        public int PageSize
        {
            set { _pagesize = value; }
            get { return _pagesize; }
        }

    }
}
