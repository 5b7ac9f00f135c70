/*
 * Fetches one buyer's credit rules with a GET carrying userId, returning the service's ReturnCode
 * or, on ApiException, the ReturnCode inside the exception.
 */
using UtilityLibrary.Api;
using System.Configuration;
using RALNEZO.ApiData.appcenter;
using Common;

namespace RALNEZO.ApiData.datacenter
{
    /// <summary>
    /// 买家积分规则管理 2015-10-29
    /// </summary>
    public class CreditsRulesFun
    {
        public string ApiUrl { get; set; }
        public CreditsRulesFun()
        {
            ApiUrl = ConfigurationManager.AppSettings["ApiUrl"];
        }
        public CreditsRulesFun(string _apiUrl)
        {
            ApiUrl = _apiUrl;
        }
        /// <summary>
        /// 查询买家当前用户的积分规则 2015-10-29
        /// </summary>
        /// <returns></returns>
        public ReturnCode GetCreditsRules(int userId)
        {
            var url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/Buyer/SelectCreditsRulesService", ApiUrl), new
            {
                userId = userId
            });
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
    }
}
