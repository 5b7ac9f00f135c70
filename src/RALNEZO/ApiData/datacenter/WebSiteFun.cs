/*
 * Calls the website endpoints of the remote service at ApiUrl. Four methods POST a form or
 * feedback model to an add or update service, with no values hashed into the URL, and return the
 * ReturnCode as received. Three GET methods put their parameters into the hashed URL. When
 * return_code is 0, they replace the data field with a typed object: a list of WebSite_FormAPI, or
 * a WebSite_NewSeoTemplateDataAPI for the template page and detail calls. In every method an
 * ApiException becomes its ErrorCode object, so API failures come back as a ReturnCode, while
 * other exceptions still propagate.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using UtilityLibrary.Api;
using RALNEZO.ApiData.appcenter;
using Common;

namespace RALNEZO.ApiData.datacenter
{
    public class WebSiteFun
    {
        public string ApiUrl { get; set; }

        public WebSiteFun()
        {
            ApiUrl = ConfigurationManager.AppSettings["ApiUrl"];
        }

        public WebSiteFun(string _apiUrl)
        {
            ApiUrl = _apiUrl;
        }


        /// <summary>
        /// 反馈新增
        /// </summary>
        /// <returns></returns>
        public ReturnCode FormFeedBackAdd(WebSite_FormFeedBackAPI model)
        {
            // The null payload means nothing is hashed into the URL; the feedback model goes only
            // in the POST body.
            string url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/WebSite/AddFormTemplateService", ApiUrl), null);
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


        /// <summary>
        /// 反馈更新
        /// </summary>
        /// <returns></returns>
        public ReturnCode FormFeedBackUpdate(WebSite_FormFeedBackAPI model)
        {
            // Same shape as FormFeedBackAdd; only the service path differs.
            string url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/WebSite/UpdateFormTemplateService", ApiUrl), null);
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


        /// <summary>
        /// 表单头像关于我们
        /// </summary>
        /// <returns></returns>
        public ReturnCode FormAdd(WebSite_FormAPI model)
        {
            // Add counterpart of FormUpdate below, with the same null payload and the same error
            // handling.
            string url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/WebSite/AddWebSiteFormService", ApiUrl), null);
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

        /// <summary>
        /// 表单头像关于我们
        /// </summary>
        /// <returns></returns>
        public ReturnCode FormUpdate(WebSite_FormAPI model)
        {
            string url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/WebSite/UpdateWebSiteFormService", ApiUrl), null);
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

        /// <summary>
        /// 表单头像关于我们
        /// </summary>
        /// <returns></returns>
        public ReturnCode FormInfoList(Dictionary<string, object> wheredic)
        {
            // The whole filter dictionary becomes one JSON string, passed as the single where
            // value.
            string url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/WebSite/ListWebSiteFormService", ApiUrl), new { where = JsonHelper.SerializeObject(wheredic) });
            ReturnCode data = new ReturnCode();

            try
            {
                data = ApiClient.GET<ReturnCode>(url);
                // With code 0, data must be non-null JSON text for a list; any exception thrown
                // while deserializing is not an ApiException, so the catch below does not handle
                // it.
                if (data.return_code == 0)
                {
                    data.data = JsonHelper.DeserializeObject<List<WebSite_FormAPI>>(data.data.ToString());
                }
            }
            catch (ApiException ex)
            {
                data = ex.ErrorCode;
            }

            return data;
        }


        /// <summary>
        /// 获取优采优配模板数据
        /// </summary>
        /// <param name="userid">用户Id</param>
        /// <param name="channlid">频道Id</param>
        /// <param name="pagestyleid">模板页面类型</param>
        /// <param name="styleid">数据类型ID-产品Id，案例资料Id，动态Id</param>
        /// <returns></returns>
        public ReturnCode NewSeoTemplateData(int userid, int channlid, int pagestyleid, int styleid)
        {
            // All four ids go into the hashed URL as query values; none are checked, so 0 or
            // negative ids are sent as given.
            string url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/WebSite/GetNewSeoTemplateData", ApiUrl), new { userid = userid, channlid = channlid, pagestyleid = pagestyleid, styleid = styleid });
            ReturnCode data = new ReturnCode();
            try
            {
                data = ApiClient.GET<ReturnCode>(url);
                if (data.return_code == 0)
                {
                    // Replaces the raw payload with a single template object, not a list as in
                    // FormInfoList.
                    data.data = JsonHelper.DeserializeObject<WebSite_NewSeoTemplateDataAPI>(data.data.ToString());
                }
            }
            catch (ApiException ex)
            {
                data = ex.ErrorCode;
            }

            return data;
        }


        /// <summary>
        /// 获取优采优配模板详情页数据
        /// </summary>
        /// <param name="userid">用户Id</param>
        /// <param name="channlid">频道Id</param>
        /// <param name="detailid">数据类型详情ID-产品Id，案例资料Id，行情Id</param>
        /// <returns></returns>
        public ReturnCode NewSeoTemplateDataDetail(int userid, int channlid, int detailid)
        {
            // Like NewSeoTemplateData, but keyed by one detailid instead of a page style and style
            // pair.
            string url = SafeUrlUtility.HashUrlCreate(string.Format("http://{0}/WebSite/GetNewSeoTemplateDataDetail", ApiUrl), new { userid = userid, channlid = channlid, detailid = detailid });
            ReturnCode data = new ReturnCode();
            try
            {
                data = ApiClient.GET<ReturnCode>(url);
                if (data.return_code == 0)
                {
                    // Deserializes into the same WebSite_NewSeoTemplateDataAPI type that the
                    // template data call uses.
                    data.data = JsonHelper.DeserializeObject<WebSite_NewSeoTemplateDataAPI>(data.data.ToString());
                }
            }
            catch (ApiException ex)
            {
                data = ex.ErrorCode;
            }

            return data;
        }
        
    }
}
