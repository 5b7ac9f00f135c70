/*
 * Fixed error results for the OAuth2 layer, each with its message: 101 for failed user
 * authentication, 102 for an invalid session_code and 103 for insufficient permissions.
 */
using UtilityLibrary.Api;

namespace Portal.OAuth2.Api
{
    public class AuthReturnCode
    {
        /// <summary>
        /// 用户身份认证失败
        /// </summary>
        public static ReturnCode UserAuthFaild
        {
            get
            {
                // Each getter builds a new ReturnCode, so a caller that changes one never alters
                // what later callers receive.
                return new ReturnCode() { return_code = 101, msg = "用户身份认证失败" };
            }
        }
        
        /// <summary>
        /// session_code无效
        /// </summary>
        public static ReturnCode SessionError {
            get {
                return new ReturnCode() { return_code = 102, msg = "session_code无效" };
            }
        }

        /// <summary>
        /// 用户权限不足
        /// </summary>
        public static ReturnCode UserNoPermissions
        {
            get
            {
                return new ReturnCode() { return_code = 103, msg = "用户权限不足" };
            }
        }
        
    }
}
