/*
 * Queries the remote Product/SelectProductService. A nested filter dictionary is serialized to
 * JSON and sent as the where parameter of a hashed GET URL. The service's ReturnCode is returned
 * as is, or the code carried by an ApiException. Unlike the website list calls, the data field is
 * passed back without further deserialization.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using UtilityLibrary.Api;
using Common;

namespace RALNEZO.ApiData.datacenter
{
    public class ProductFun
    {
        public string ApiUrl { get; set; }

        public ProductFun()
        {
            ApiUrl = ConfigurationManager.AppSettings["ApiUrl"];
        }

        public ProductFun(string _apiUrl)
        {
            ApiUrl = _apiUrl;
        }

        /// <summary>
        /// 查询产品信息
        /// </summary>
        /// <returns></returns>
        public ReturnCode GetProductModel(Dictionary<int, Dictionary<string, string>> dic)
        {
            string url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/Product/SelectProductService", ApiUrl), new { where = JsonHelper.SerializeObject(dic) });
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
