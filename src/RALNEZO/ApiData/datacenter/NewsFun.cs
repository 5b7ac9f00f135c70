/*
 * Client for the news service's type, attribute and article endpoints. Writes POST the model to an
 * address built with no URL values, while deletes and reads use GET with their arguments as URL
 * values. Every call converts an ApiException into the ReturnCode it carries. For reads,
 * return_code 0 marks success and the untyped data is parsed again from its string form into the
 * typed model, so callers can cast result.data; on any other code data stays as the service sent
 * it.
 */
using System;
using System.Collections.Generic;
using UtilityLibrary.Api;
using System.Configuration;
using RALNEZO.ApiData.appcenter;
using Common;

namespace RALNEZO.ApiData.datacenter
{
    /// <summary>
    /// 新文管理方法 20151113
    /// </summary>
    public class NewsFun
    {
        public string ApiUrl { get; set; }
        public NewsFun()
        {
            ApiUrl = ConfigurationManager.AppSettings["ApiUrl"];
        }
        public NewsFun(string _apiUrl)
        {
            ApiUrl = _apiUrl;
        }
        #region 新文类型操作
        /// <summary>
        /// 新文类型添加 
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public ReturnCode NewsTypeAdd(WebSite_MyTypeAPI model) {
            // null is given as the URL values, so the model travels only in the POST body.
            var url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/News/AddNewsTypeService", ApiUrl), null);
            ReturnCode result = new ReturnCode();
            try
            {
                // The reply is returned as is; unlike the reads, data is not converted.
                result = ApiClient.POST<ReturnCode>(url,model);
            }
            catch (ApiException apiEx)
            {
                result = apiEx.ErrorCode;
            }
            return result;
        }
        /// <summary>
        /// 新文类型更新 
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public ReturnCode NewsTypeUpdate(WebSite_MyTypeAPI model)
        {
            var url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/News/UpdateNewsTypeService", ApiUrl), null);
            ReturnCode result = new ReturnCode();
            try
            {
                result = ApiClient.POST<ReturnCode>(url, model);
            }
            catch (ApiException apiEx)
            {
                result = apiEx.ErrorCode;
            }
            return result;
        }
        /// <summary>
        /// 新文类型刪除 
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="ids"></param>
        /// <returns></returns>
        public ReturnCode NewsTypeDelete(int userid, string ids)
        {
            // ids is passed through as one string; its format is not checked here.
            var url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/News/DeleteNewsTypeService", ApiUrl), new { userId = userid, ids = ids });
            ReturnCode result = new ReturnCode();
            try
            {
                result = ApiClient.GET<ReturnCode>(url);
            }
            catch (ApiException apiEx)
            {
                result = apiEx.ErrorCode;
            }
            return result;
        }
        /// <summary>
        /// 新文类型列表 
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="parentid"></param>
        /// <returns></returns>
        public ReturnCode NewsTypeList(int userid, int parentid)
        {
            var url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/News/ListNewsTypeService", ApiUrl), new { userId = userid, parentid = parentid });
            ReturnCode result = new ReturnCode();
            try
            {
                result = ApiClient.GET<ReturnCode>(url);
                // Only return_code 0 triggers conversion; an error reply keeps its data
                // unconverted.
                if (result.return_code == 0)
                {
                    // data comes back untyped; its string form is parsed into a list of
                    // WebSite_MyTypeAPI, so after success callers can cast data to that list.
                    result.data = JsonHelper.DeserializeObject<List<WebSite_MyTypeAPI>>(result.data.ToString());
                }
            }
            catch (ApiException apiEx)
            {
                result = apiEx.ErrorCode;
            }
            return result;
        }
        /// <summary>
        /// 新文类型模型 
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public ReturnCode NewsTypeModel(int userid, int id)
        {
            var url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/News/ModelNewsTypeService", ApiUrl), new { userId = userid, id = id });
            ReturnCode result = new ReturnCode();
            try
            {
                result = ApiClient.GET<ReturnCode>(url);
                if (result.return_code == 0)
                {
                    // A single type record, not a list, is parsed for the given id.
                    result.data = JsonHelper.DeserializeObject<WebSite_MyTypeAPI>(result.data.ToString());
                }
            }
            catch (ApiException apiEx)
            {
                result = apiEx.ErrorCode;
            }
            return result;
        }
        #endregion
        #region 新文属性操作
        /// <summary>
        /// 新文属性添加 
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public ReturnCode NewsAttrAdd(WebSite_MyTypeAPI model)
        {
            // Attributes use the same WebSite_MyTypeAPI model as types; only the endpoint differs.
            var url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/News/AddNewsAttrService", ApiUrl), null);
            ReturnCode result = new ReturnCode();
            try
            {
                result = ApiClient.POST<ReturnCode>(url, model);
            }
            catch (ApiException apiEx)
            {
                result = apiEx.ErrorCode;
            }
            return result;
        }
        /// <summary>
        /// 新文属性更新 
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public ReturnCode NewsAttrUpdate(WebSite_MyTypeAPI model)
        {
            var url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/News/UpdateNewsAttrService", ApiUrl), null);
            ReturnCode result = new ReturnCode();
            try
            {
                result = ApiClient.POST<ReturnCode>(url, model);
            }
            catch (ApiException apiEx)
            {
                result = apiEx.ErrorCode;
            }
            return result;
        }
        /// <summary>
        /// 新文属性列表 
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="parentid"></param>
        /// <param name="newstypeid"></param>
        /// <returns></returns>
        public ReturnCode NewsAttrList(int userid, int parentid, int newstypeid)
        {
            // newstypeid is sent alongside the user and parent values to limit attributes to one
            // news type.
            var url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/News/ListNewsAttrService", ApiUrl), new { userId = userid, parentid = parentid, newstypeid = newstypeid });
            ReturnCode result = new ReturnCode();
            try
            {
                result = ApiClient.GET<ReturnCode>(url);
                if (result.return_code == 0)
                {
                    // Parsed into the same list type as NewsTypeList.
                    result.data = JsonHelper.DeserializeObject<List<WebSite_MyTypeAPI>>(result.data.ToString());
                }
            }
            catch (ApiException apiEx)
            {
                result = apiEx.ErrorCode;
            }
            return result;
        }
        #endregion
        #region 新文信息管理
        /// <summary>
        /// 新文信息添加 
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public ReturnCode NewsInfoAdd(WebSite_NewsSimplyInfoAPI model)
        {
            // Article writes send WebSite_NewsSimplyInfoAPI in the body with no URL values.
            var url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/News/AddNewsInfoService", ApiUrl), null);
            ReturnCode result = new ReturnCode();
            try
            {
                result = ApiClient.POST<ReturnCode>(url, model);
            }
            catch (ApiException apiEx)
            {
                result = apiEx.ErrorCode;
            }
            return result;
        }
        /// <summary>
        /// 新文信息更新 
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public ReturnCode NewsInfoUpdate(WebSite_NewsSimplyInfoAPI model)
        {
            var url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/News/UpdateNewsInfoService", ApiUrl), null);
            ReturnCode result = new ReturnCode();
            try
            {
                result = ApiClient.POST<ReturnCode>(url, model);
            }
            catch (ApiException apiEx)
            {
                result = apiEx.ErrorCode;
            }
            return result;
        }
        /// <summary>
        /// 更新新闻发布时间
        /// </summary>
        /// <param name="newsId"></param>
        /// <param name="publishTime"></param>
        /// <returns></returns>
        public ReturnCode UpdateNewsPublishTime(int newsId, DateTime publishTime)
        {
            var url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/News/UpdateNewsPublishTime", ApiUrl), null);
            ReturnCode result = new ReturnCode();
            try
            {
                // The body is an anonymous object, so newsId and publishTime are the field names
                // the service receives.
                result = ApiClient.POST<ReturnCode>(url, new { newsId = newsId, publishTime = publishTime });
            }
            catch (ApiException apiEx)
            {
                result = apiEx.ErrorCode;
            }
            return result;
        }
        /// <summary>
        /// 新文信息刪除 
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="ids"></param>
        /// <returns></returns>
        public ReturnCode NewsInfoDelete(int userid, string ids,bool onlyDelMongo=false)
        {
            string urlPath = string.Empty;
            // onlyDelMongo picks the endpoint: true calls DeleteMongoNewsInfoService, false, the
            // default, calls DeleteSqlNewsInfoService; userId and ids are sent the same way in
            // both cases.
            if (onlyDelMongo)
            {
                urlPath = string.Format("http://{0}/News/DeleteMongoNewsInfoService", ApiUrl);
            }
            else
            {
                urlPath = string.Format("http://{0}/News/DeleteSqlNewsInfoService", ApiUrl);
            }
            var url = SafeUrlUtility.HashUrlCreate(urlPath, new { userId = userid, ids = ids });
            ReturnCode result = new ReturnCode();
            try
            {
                result = ApiClient.GET<ReturnCode>(url);
            }
            catch (ApiException apiEx)
            {
                result = apiEx.ErrorCode;
            }
            return result;
        }
        /// <summary>
        /// 新文信息列表 
        /// </summary>
        /// <param name="wheredic"></param>
        /// <param name="isByTypeRecursive"></param>
        /// <returns></returns>
        public ReturnCode NewsInfoList(Dictionary<string, Object> wheredic,bool isByTypeRecursive=false)
        {
            // wheredic is serialized to JSON as one URL value; isByTypeRecursive defaults to false
            // and is always sent.
            var url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/News/ListMongoNewsInfoService", ApiUrl), new { wheredic = JsonHelper.SerializeObject(wheredic), isByTypeRecursive = isByTypeRecursive});
            ReturnCode result = new ReturnCode();
            try
            {
                result = ApiClient.GET<ReturnCode>(url);
                if (result.return_code == 0)
                {
                    // The unpaged endpoint yields a plain list of articles.
                    result.data = JsonHelper.DeserializeObject<List<WebSite_NewsSimplyInfoAPI>>(result.data.ToString());
                }
            }
            catch (ApiException apiEx)
            {
                result = apiEx.ErrorCode;
            }
            return result;
        }
        /// <summary>
        /// 新文信息列表 
        /// </summary>
        /// <param name="pageIndx"></param>
        /// <param name="pageSize"></param>
        /// <param name="wheredic"></param>
        /// <param name="isDesc"></param>
        /// <param name="isByTypeRecursive"></param>
        /// <returns></returns>
        public ReturnCode NewsInfoList(int pageIndx, int pageSize, Dictionary<string, Object> wheredic, bool isDesc,bool isByTypeRecursive=false) {
            // This overload calls the paging endpoint, sending pageIndx, pageSize and isDesc
            // beside the JSON filter.
            var url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/News/PageMongoNewsInfoService", ApiUrl), new { wheredic = JsonHelper.SerializeObject(wheredic), pageIndx = pageIndx, pageSize = pageSize, isDesc = isDesc,isByTypeRecursive=isByTypeRecursive });
            ReturnCode result = new ReturnCode();
            try
            {
                result = ApiClient.GET<ReturnCode>(url);
                if (result.return_code == 0)
                {
                    // A page reply is parsed into NewsPageApi, not a bare list, so callers of the
                    // two NewsInfoList overloads must cast data differently.
                    result.data = JsonHelper.DeserializeObject<NewsPageApi>(result.data.ToString());
                }
            }
            catch (ApiException apiEx)
            {
                result = apiEx.ErrorCode;
            }
            return result;
        }
        /// <summary>
        /// 新闻信息基本信息--根据Id
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="newsId"></param>
        /// <returns></returns>
        public ReturnCode NewsContent(int userId, int newsId)
        {
            // NewsContent and NewsModel both parse into WebSite_NewsSimplyInfoAPI and differ only
            // in the endpoint they call.
            var url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/News/GetNewsContentService", ApiUrl), new { userId = userId,newsId=newsId});
            ReturnCode result = new ReturnCode();
            try
            {
                result = ApiClient.GET<ReturnCode>(url);
                if (result.return_code == 0)
                {
                    result.data = JsonHelper.DeserializeObject<WebSite_NewsSimplyInfoAPI>(result.data.ToString());
                }
            }
            catch (ApiException apiEx)
            {
                result = apiEx.ErrorCode;
            }
            return result;
        }
        /// <summary>
        /// 返回信息模型，只返回基本信息--根据Id
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="newsId"></param>
        /// <returns></returns>
        public ReturnCode NewsModel(int userId, int newsId)
        {
            var url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/News/GetNewsModelService", ApiUrl), new { userId = userId, newsId = newsId });
            ReturnCode result = new ReturnCode();
            try
            {
                result = ApiClient.GET<ReturnCode>(url);
                if (result.return_code == 0)
                {
                    result.data = JsonHelper.DeserializeObject<WebSite_NewsSimplyInfoAPI>(result.data.ToString());
                }
            }
            catch (ApiException apiEx)
            {
                result = apiEx.ErrorCode;
            }
            return result;
        }

        /// <summary>
        /// 上一篇和下一篇新闻_按日期排序
        /// </summary>
        /// <param name="newsid"></param>
        /// <param name="wheredic"></param>
        /// <returns></returns>
        public ReturnCode NewsInfoNextAndPev(int newsid, Dictionary<string, Object> wheredic)
        {
            // newsid and the JSON filter are both sent as URL values.
            var url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/News/NextAndPevNewsInfoService", ApiUrl), new { newsid = newsid, wheredic = JsonHelper.SerializeObject(wheredic) });
            ReturnCode result = new ReturnCode();
            try
            {
                result = ApiClient.GET<ReturnCode>(url);
                if (result.return_code == 0)
                {
                    // The neighbouring articles arrive as a list; how many it holds is left to the
                    // service.
                    result.data = JsonHelper.DeserializeObject<List<WebSite_NewsSimplyInfoAPI>>(result.data.ToString());
                }
            }
            catch (ApiException apiEx)
            {
                result = apiEx.ErrorCode;
            }
            return result;
        }
        #endregion
    }
}
