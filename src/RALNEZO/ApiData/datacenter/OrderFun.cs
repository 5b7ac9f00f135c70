/*
 * Submits an order to the remote buyer AddOrderService and reduces the reply to an integer. On
 * return code 0 the result is the data value converted to int; otherwise it is 0. The host comes
 * from the ApiUrl app setting or from a constructor argument.
 */
using System;
using System.Configuration;
using System.Web;
using UtilityLibrary.Api;
using RALNEZO.ApiData.appcenter;
using Common;

namespace RALNEZO.ApiData.datacenter
{
    public class OrderFun
    {
        public string ApiUrl { get; set; }

        public OrderFun()
        {
            ApiUrl = ConfigurationManager.AppSettings["ApiUrl"];
        }

        public OrderFun(string _apiUrl)
        {
            ApiUrl = _apiUrl;
        }
        /// <summary>
        /// 新增订单订单数据
        /// </summary>
        /// <returns></returns>
        public int AddOrder(WebSite_OrderAPI order)
        {
            // The order is serialized twice, once for the hashed URL and once as the POST body.
            string url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/buyer/AddOrderService", ApiUrl), JsonHelper.SerializeObject(order));
            ReturnCode data = new ReturnCode();
            try
            {
                data = ApiClient.POST<ReturnCode>(url, JsonHelper.SerializeObject(order));
            }
            catch (ApiException ex)
            {
                // An ApiException becomes its error code object, so a failed call also reaches the
                // return-code check below instead of throwing.
                data = ex.ErrorCode;
            }
            if (data.return_code == 0)
                return Convert.ToInt32(data.data);
            else
                return 0;
        }
    }
}
