/*
 * Client for the remote buyer-address endpoints. Each method builds an address from the ApiUrl
 * host, passes its arguments to SafeUrlUtility.HashUrlCreate and calls ApiClient. When ApiClient
 * throws ApiException, the error it carries is returned instead of rethrown; other exceptions
 * still propagate. Methods returning ReturnCode hand back that error object, while those returning
 * string hand back the text of its data.
 */
using System.Collections.Generic;
using UtilityLibrary.Api;
using System.Configuration;
using RALNEZO.ApiData.appcenter;
using Common;

namespace RALNEZO.ApiData.datacenter
{
    /// <summary>
    /// 收货地址API方法 20151019
    /// </summary>
    public class BuyersAddressFun
    {
        public string ApiUrl { get; set; }
        public BuyersAddressFun()
        {
            ApiUrl = ConfigurationManager.AppSettings["ApiUrl"];
        }
        public BuyersAddressFun(string _apiUrl)
        {
            ApiUrl = _apiUrl;
        }
        /// <summary>
        /// 查询买家收货地址
        /// </summary>
        /// <param name="dic"></param>
        /// <returns></returns>
        public ReturnCode GetBuyersAddress(Dictionary<int, Dictionary<string, string>> dic)
        {
            // The nested dictionary is serialized to a JSON string and sent as the single dic
            // value.
            var url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/buyer/SelectBuyerAddressService", ApiUrl), new { dic = JsonHelper.SerializeObject(dic) });
            ReturnCode result = new ReturnCode();
            try
            {
                result = ApiClient.GET<ReturnCode>(url);
                return result;
            }
            catch (ApiException apiEx)
            {
                result = apiEx.ErrorCode;
            }
            return result;
        }
        /// <summary>
        /// 修改买家收货地址
        /// </summary>
        /// <param name="dic"></param>
        /// <returns></returns>
        public string UpdateBuyersAddress(Dictionary<int, Dictionary<string, string>> dic)
        {
            var url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/Buyer/UpdateBuyerAddressService", ApiUrl), new { dic = JsonHelper.SerializeObject(dic) });
            string result = "";
            try
            {

                // The same JSON goes both to the URL builder and into the body; the raw response
                // text is returned unparsed.
                result = ApiClient.POST(url, JsonHelper.SerializeObject(dic));
                return result;
            }
            catch (ApiException apiEx)
            {
                // On failure the caller gets the error's data as text, so success and failure are
                // both plain strings and must be told apart by content.
                result = apiEx.ErrorCode.data.ToString();
            }
            return result;
        }
        /// <summary>
        /// 新增买家地址 2015-10-26
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string AddBuyersAddress(WebSite_BuyerAddressInfoAPI model)
        {
            // The model itself is handed to the URL builder and also sent as the body.
            var url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/Buyer/AddBuyerAddressService", ApiUrl), model);
            string result = "";
            try
            {
                result = ApiClient.POST(url, model);
            }
            catch (ApiException apiEx)
            {
                result = apiEx.ErrorCode.data.ToString();
            }
            return result;
        }
        /// <summary>
        /// 删除买家地址 2015-10-26
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ReturnCode DeleteBuyerAddress(int id)
        {
            var url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/Buyer/DeleteBuyerAddressService", ApiUrl), new { id = id });
            ReturnCode result = new ReturnCode();
            try
            {

                // The id goes both into the URL values and into the body.
                result = ApiClient.POST<ReturnCode>(url, id);
            }
            catch (ApiException apiEx)
            {
                result = apiEx.ErrorCode;
            }
            return result;
        }
    }
}
