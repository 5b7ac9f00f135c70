/*
 * Queries the remote Buyer/SelectBuyersInfoService. A nested filter dictionary is serialized into
 * a single where value on a hashed GET URL. The service's ReturnCode comes back unchanged, or the
 * ApiException's error code if the call fails with one. The data field is left as received,
 * without typed deserialization.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using UtilityLibrary.Api;
using Common;

namespace RALNEZO.ApiData.datacenter
{
    public class WebSite_BuyersInfoFun
    {

        public string ApiUrl { get; set; }

        public WebSite_BuyersInfoFun()
        {
            ApiUrl = ConfigurationManager.AppSettings["ApiUrl"];
        }

        public WebSite_BuyersInfoFun(string _apiUrl)
        {
            ApiUrl = _apiUrl;
        }

        /// <summary>
        /// 查询留言信息
        /// </summary>
        /// <returns></returns>
        public ReturnCode GetBuyesInfo(Dictionary<int, Dictionary<string, string>> dic)
        {
            // Same request shape as the product query: the outer int keys and inner string pairs
            // all go into one JSON string.
            string url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/Buyer/SelectBuyersInfoService", ApiUrl), new { where = JsonHelper.SerializeObject(dic) });
            ReturnCode data = new ReturnCode();

            try
            {
                data = ApiClient.GET<ReturnCode>(url);
            }
            catch (ApiException ex)
            {
                data = ex.ErrorCode;
            }

            return data;
        }
    }
}
