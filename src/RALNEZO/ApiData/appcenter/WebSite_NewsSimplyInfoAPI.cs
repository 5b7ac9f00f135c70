using System;

namespace RALNEZO.ApiData.appcenter
{
    /// <summary>
    /// Article summary used in page lists. HtmlContent, Model, TagJson and Attr are opaque strings
    /// that may be large; TagJson is meant to hold JSON but is not parsed here.
    /// </summary>
    public class WebSite_NewsSimplyInfoAPI
    {
        /// <summary>
        /// IsTop is an int flag with no documented values, despite its comment about sorting.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        ///     用户Id
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        ///     标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        ///     关键词
        /// </summary>
        public string Keywords { get; set; }

        /// <summary>
        ///     文章作者
        /// </summary>
        public string Author { get; set; }

        /// <summary>
        ///     栏目Id
        /// </summary>
        public int NewsTypeId { get; set; }

        /// <summary>
        ///     摘要
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        ///     发布时间
        /// </summary>
        public DateTime PublishTime { get; set; }

        /// <summary>
        ///     标签
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        ///     是否排序
        /// </summary>
        public int IsTop { get; set; }

        /// <summary>
        ///     Html内容
        /// </summary>
        public string HtmlContent { get; set; }

        /// <summary>
        ///     页面Html
        /// </summary>
        public string Model { get; set; }

        /// <summary>
        ///     Tag
        /// </summary>
        public string TagJson { get; set; }

        /// <summary>
        ///     页面Attr
        /// </summary>
        public string Attr { get; set; }
    }

    /// <summary>
    ///     通用的分页类
    /// </summary>
    public class NewsPageApi
    {
        /// <summary>
        ///     总数量
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        ///     列表
        /// </summary>
        public System.Collections.Generic.List<WebSite_NewsSimplyInfoAPI> PageList { get; set; }
    }
}
