/*
 * Read-only settings for the OAuth2 client, mostly read straight from appSettings on every access.
 * The host of the current request selects the OAuth2 server and the PC site. An appSettings entry
 * keyed by "host" or "host:port" may hold a semicolon-separated pair: first the OAuth2 domain,
 * then the PC domain. Api_Token uses OAuth2Domain, Pn and Pk to obtain the site's own token and
 * keeps it in the ASP.NET cache until it expires. Members touching CurrentDomain need a live
 * HttpContext.Current.
 */
using System;
using System.Web;
using System.Web.Caching;

namespace Portal.OAuth2.Api
{
    public class Config
    {
        public static string Pn
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["Pn"];
            }
        }

        public static string Pk
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["Pk"];
            }
        }

        public static string FileDomain
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["FileDomain"];
            }
        }

        /// <summary>
        /// 检测当前域名需要的Oauth2域名是否存在
        /// </summary>

        public static string OAuth2Domain
        {
            get
            {
                // These two hosts always use the default OAuth2Domain setting, even if a per-host
                // entry exists for them.
                if (CurrentDomain == "zx.site.example")
                {
                    return System.Configuration.ConfigurationManager.AppSettings["OAuth2Domain"];
                }
                if (CurrentDomain == "mzx.site.example")
                {
                    return System.Configuration.ConfigurationManager.AppSettings["OAuth2Domain"];
                }
                //或者域名的服务器
                if (System.Configuration.ConfigurationManager.AppSettings[CurrentDomain] != null)
                {
                    // Example: an entry "a;b" yields "a"; an entry without a semicolon yields the
                    // whole value.
                    return System.Configuration.ConfigurationManager.AppSettings[CurrentDomain].Split(';')[0];
                }

                return System.Configuration.ConfigurationManager.AppSettings["OAuth2Domain"];
            }
        }


        /// <summary>
        /// 当前使用的域名
        /// </summary>
        public static string CurrentDomain
        {
            get
            {
                // Port 80 is dropped and any other port appended, so the key is "host" on port 80
                // but "host:8080" on port 8080, and "host:443" under HTTPS.
                return HttpContext.Current.Request.Url.Host + (HttpContext.Current.Request.Url.Port == 80 ? "" : ":" + HttpContext.Current.Request.Url.Port);
            }
        }
        /// <summary>
        /// 支付平台链接
        /// </summary>
        public static string CurrentAlipayUrl
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["CurrentAlipayUrl"];
            }
        }
        /// <summary>
        /// PC站域名  ISOEM为1且当前域名有配置时从中拆分出域名，否则取pcDomain
        /// </summary>
        public static string pcDomain
        {
            get
            {
                // Needs both ISOEM equal to "1" and a per-host entry. With "a;b" this returns "b";
                // an entry lacking a semicolon makes Split(';')[1] throw IndexOutOfRangeException.
                return System.Configuration.ConfigurationManager.AppSettings["ISOEM"] == "1"
                    && System.Configuration.ConfigurationManager.AppSettings[CurrentDomain] != null
                    //拆元数据追加的域名
                    ? System.Configuration.ConfigurationManager.AppSettings[CurrentDomain].Split(';')[1]
                    : System.Configuration.ConfigurationManager.AppSettings["pcDomain"];
            }
        }

        public static string Api_Token
        {
            get
            {
                // On a cache miss the token is fetched synchronously and cached with an absolute
                // expiry parsed from expires_in, with no sliding expiry. If concurrent misses each
                // fetch, Cache.Add keeps the first stored value.
                if (HttpRuntime.Cache["Api_Token"] == null)
                {
                    Api_TokenBack api_token = null;
                    string url = String.Format("https://{0}/oauth2/api_token?pn={1}&key={2}",
                        OAuth2Domain, Pn, Pk);
                    api_token = UtilityLibrary.Api.ApiClient.GET<Api_TokenBack>(url);

                    System.DateTime dt = System.DateTime.ParseExact(api_token.expires_in, "yyyyMMddHHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    HttpRuntime.Cache.Add("Api_Token", api_token.access_token
                            , null, dt, TimeSpan.Zero, CacheItemPriority.Normal, null);
                }

                return HttpRuntime.Cache["Api_Token"].ToString();
            }
        }
    }
}
