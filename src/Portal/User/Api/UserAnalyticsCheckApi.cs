/*
 * Request extending CmdApi that pairs a website user id with an integer type, both plain fields
 * that default to 0 and are set without checks.
 */
using System;
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserAnalyticsCheckApi : CmdApi
    {
        private int userId;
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
        /// 类型
        /// </summary>
        public int Type
        {
            get { return type; }
            set { type = value; }
        }

    }
}
