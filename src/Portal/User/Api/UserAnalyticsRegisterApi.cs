/*
 * Registration request extending CmdApi carrying a website user id, user name, site id and integer
 * type. It holds the same id and type pair as the analytics check request, plus the user name and
 * site id.
 */
using System;
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserAnalyticsRegisterApi : CmdApi
    {
        /// <summary>
        /// The fields are declared together above their properties; the ints default to 0 and
        /// userName to null.
        /// </summary>
        private int userId;
        private string userName;
        private int siteId;
        private int type;
        /// <summary>
        /// 网站用户ID
        /// </summary>
        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }
        /// <summary>
        /// 网站用户名
        /// </summary>
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        /// <summary>
        /// 网站ID
        /// </summary>
        public int SiteId
        {
            get { return siteId; }
            set { siteId = value; }
        }
        /// <summary>
        /// 类型
        /// </summary>
        public int Type
        {
            get { return type; }
            set { type = value; }
        }

    }
}
