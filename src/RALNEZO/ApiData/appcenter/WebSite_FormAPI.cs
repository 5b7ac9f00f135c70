using System;

namespace RALNEZO.ApiData.appcenter
{
    /// <summary>
    ///     表单
    /// </summary>
    public class WebSite_FormAPI
    {
        /// <summary>
        /// Start and stop times are plain DateTime values with no ordering check, and Max caps how
        /// many submissions one person may make. A Max of zero or below is not rejected here.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        ///     名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///     模板
        /// </summary>
        public string Template { get; set; }

        /// <summary>
        ///     会员ID
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        ///     风格
        /// </summary>
        public string Style { get; set; }

        /// <summary>
        ///     开始时间
        /// </summary>
        public DateTime StartDatetime { get; set; }

        /// <summary>
        ///     截至时间
        /// </summary>
        public DateTime StopDatetime { get; set; }

        /// <summary>
        ///     每人可填写份数
        /// </summary>
        public int Max { get; set; }

        /// <summary>
        ///     浏览量
        /// </summary>
        public int VisitCount { get; set; }

        /// <summary>
        ///     反馈份数
        /// </summary>
        public int FbNum { get; set; }

        /// <summary>
        ///     已读记录
        /// </summary>
        public int NumRead { get; set; }

        /// <summary>
        ///     反馈总数
        /// </summary>
        public int FbTotal { get; set; }

        /// <summary>
        ///     短地址
        /// </summary>
        public string ShortUrl { get; set; }
    }
}
