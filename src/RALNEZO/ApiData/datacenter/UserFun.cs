/*
 * Wraps two user calls to the remote service at ApiUrl. UserInfoModel sends a user id in a hashed
 * GET URL to User/UserInfoService. UserInfoSyncTT POSTs a UserInfoSyncApi model to
 * Clound/UserInfoSyncTT. Both return the service's ReturnCode unchanged, or the ApiException's
 * error code on failure, so API failures show up in return_code.
 */
using System.Configuration;
using System.Web;
using UtilityLibrary.Api;
using Common;
using RALNEZO.ApiData.tianticlound;

namespace RALNEZO.ApiData.datacenter
{
    public class UserFun
    {
        public string ApiUrl { get; set; }
        public UserFun()
        {
            ApiUrl = ConfigurationManager.AppSettings["ApiUrl"];
        }
        public UserFun(string _apiUrl)
        {
            ApiUrl = _apiUrl;
        }

        /// <summary>
        /// 根据userid查询用户信息
        /// </summary>
        /// <param name="userid">用户id</param> 
        public ReturnCode UserInfoModel(int userid)
        {
            string url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/User/UserInfoService", ApiUrl), new { userid = userid });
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

        /// <summary>
        /// 同步用户信息
        /// </summary>
        /// <returns></returns>
        public ReturnCode UserInfoSyncTT(UserInfoSyncApi model)
        {
            // Passing null means no values are hashed into this URL; the model travels only in the
            // POST body.
            string url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/Clound/UserInfoSyncTT", ApiUrl),null);
            ReturnCode data = new ReturnCode();
            try
            {
                data = ApiClient.POST<ReturnCode>(url, model);
            }
            catch (ApiException ex)
            {
                data = ex.ErrorCode;
            }
            return data;
        }
    }
}
