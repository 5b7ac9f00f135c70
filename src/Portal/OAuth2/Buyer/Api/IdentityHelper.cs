/*
 * Resolves the current buyer for one shop from the request. The token comes from the "t" request
 * value, or else from the shop's cookie, and the user name is whatever string the cache holds
 * under that token. Only ShopID is stored, so each property read re-reads the request and cache.
 */
using System;
using Common;

namespace Portal.OAuth2.Buyer.Api
{
    /// <summary>
    /// 获取当前用户Token及身份
    /// </summary>
    public class IdentityHelper
    {
        # region 属性字段
        /// <summary>
        /// 商城ID
        /// </summary>
        public int ShopID { get; set; }
        #endregion 基本属性
        public IdentityHelper(int shopId)
        {
            ShopID = shopId;
        }
        /// <summary>
        /// 当前用户编号
        /// </summary>
        public int UserId
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// 当前用户
        /// </summary>
        public String UserName
        {
            get
            {
                // Null when the token is not cached or the cached value is not a string.
                return DotNetCacheManager.Get(Token) as String;
            }
        }
        /// <summary>
        /// 当前TOKEN
        /// </summary>
        public String Token
        {
            get
            {
                // The request value wins over the cookie, so a token passed in the request
                // overrides the shop's cookie.
                string returntoken = RequestHelper.GetString("t");
                if (string.IsNullOrEmpty(returntoken))
                {
                    // ShopID 5 reads cookie "t_5".
                    returntoken = CookieHelper.GetCookieValue("t_" + ShopID);
                }

                return returntoken;
            }
        }
        /// <summary>
        /// 检查用户身份是否已通过验证
        /// </summary>
        public Boolean IsAuthenticated
        {
            get
            {
                string token = Token;
                if (string.IsNullOrEmpty(token))
                {
                    return false;
                }
                // A token counts only while the cache maps it to a non-empty string; an evicted
                // entry makes the user unauthenticated even with a cookie present.
                return !string.IsNullOrEmpty(DotNetCacheManager.Get(token) as String);
            }
        }
    }
}
