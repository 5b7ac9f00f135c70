/*
 * Holds four settable string properties, LoginId, Name, LinkMan and Mobile, on a CmdApi subclass,
 * adding no behaviour of its own.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class User_CompanyInfoApi : CmdApi
    {
        /// <summary>
        /// These are plain auto-properties, so any value is accepted as set, including null or
        /// empty strings.
        /// </summary>
        public string LoginId
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public string LinkMan
        {
            get;
            set;
        }

        public string Mobile
        {
            get;
            set;
        }
    }
}
