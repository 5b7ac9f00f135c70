/*
 * Client for the coupon query and update endpoints. Filters and change sets are nested
 * dictionaries serialized to JSON and sent as the dic value, and an ApiException is turned into
 * the ReturnCode it carries rather than rethrown.
 */
using System.Collections.Generic;
using UtilityLibrary.Api;
using System.Configuration;
using RALNEZO.ApiData.appcenter;
using Common;

namespace RALNEZO.ApiData.datacenter
{
    /// <summary>
    /// 优惠券API方法 20151027
    /// </summary>
    public class CouponFun
    {
        public string ApiUrl { get; set; }
        public CouponFun()
        {
            // Defaults to the ApiUrl app setting; the other constructor takes the host directly.
            ApiUrl = ConfigurationManager.AppSettings["ApiUrl"];
        }
        public CouponFun(string _apiUrl)
        {
            ApiUrl = _apiUrl;
        }
        /// <summary>
        /// 查询优惠券
        /// </summary>
        /// <param name="dic"></param>
        /// <returns></returns>
        public ReturnCode GetCoupon(Dictionary<int, Dictionary<string, string>> dic)
        {
            var url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/Buyer/SelectCouponService", ApiUrl), new { dic = JsonHelper.SerializeObject(dic) });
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
        /// 修改优惠券
        /// </summary>
        /// <param name="dic"></param>
        /// <returns></returns>
        public ReturnCode UpdateCoupon(Dictionary<int, Dictionary<string, string>> dic)
        {
            var url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/Buyer/UpdateCouponService", ApiUrl), new { dic = JsonHelper.SerializeObject(dic) });
            ReturnCode result = new ReturnCode();
            try
            {
                // Unlike UpdateBuyersAddress, the reply is deserialized into ReturnCode; the JSON
                // goes both into the URL values and into the body.
                result = ApiClient.POST<ReturnCode>(url, JsonHelper.SerializeObject(dic));
                return result;
            }
            catch (ApiException apiEx)
            {
                result = apiEx.ErrorCode;
            }
            return result;
        }
    }
}
