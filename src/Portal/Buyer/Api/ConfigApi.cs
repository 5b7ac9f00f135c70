/*
 * Exposes single sign-on interface addresses read from the application's appSettings section. Each
 * static property looks up its fixed key through GetApp on every access, with no cached copy held
 * in this class.
 */
using System.Configuration;

namespace Portal.Buyer.Api
{
    /// <summary>
    /// API数据自定义配置类
    /// </summary>
    public class ConfigApi
    {
        #region app

        /// <summary>
        ///获取配置文件中App值
        /// </summary>
        public static string GetApp(string key)
        {
            // Returns null when the key is absent, so the properties below hand back null rather
            // than throwing for an address that is not configured.
            return ConfigurationManager.AppSettings[key];
        }
        #endregion

        #region conn

        /// <summary>
        ///获取配置文件连接数据库字符串
        /// </summary>
        private static string GetConnection(string key)
        {
            // If no connection string has this name, the indexer yields null and reading
            // ConnectionString throws instead of returning null.
            return ConfigurationManager.ConnectionStrings[key].ConnectionString;
        }

        #endregion

        #region 单点登录接口地址

        /// <summary>
        /// 派遣登录接口地址
        /// </summary>
        public static string LoginInterface
        {
            get { return GetApp("LoginInterface"); }
        }

        /// <summary>
        /// 验证token是否有效接口地址
        /// </summary>
        public static string CheckTokenInterface
        {
            get { return GetApp("CheckTokenInterface"); }
        }

        /// <summary>
        /// 退出登录接口地址
        /// </summary>
        public static string SignOutInterface
        {
            get { return GetApp("SignOutInterface"); }
        }

        /// <summary>
        /// 获取派遣平台token接口地址
        /// </summary>
        public static string GetTokenInterFace
        {
            get { return GetApp("GetTokenInterFace"); }
        }
        #endregion
    }
}
