namespace RALNEZO.ApiData.appcenter
{
    /// <summary>
    /// SEO text exists at two levels, template fields for a page style and data fields for one
    /// DetailId. Both sets travel together and either may be empty.
    /// </summary>
    public class WebSite_NewSeoTemplateDataAPI
    {
        /// <summary>
        /// TypeId, ChannelId and PageStyleId are bare ints with no documented ranges, so their
        /// meaning depends on the tables they refer to.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        ///     用户Id
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        ///     类型Id
        /// </summary>
        public int TypeId { get; set; }

        /// <summary>
        ///     频道Id
        /// </summary>
        public int ChannelId { get; set; }

        /// <summary>
        ///     页面风格Id
        /// </summary>
        public int PageStyleId { get; set; }

        /// <summary>
        ///     模板标题
        /// </summary>
        public string TemplateTitle { get; set; }

        /// <summary>
        ///     模板关键词
        /// </summary>
        public string TemplateKeyword { get; set; }

        /// <summary>
        ///     模板描述
        /// </summary>
        public string TemplateDescription { get; set; }

        /// <summary>
        ///     数据标题
        /// </summary>
        public string DataTitle { get; set; }

        /// <summary>
        ///     数据关键词
        /// </summary>
        public string DataKeyword { get; set; }

        /// <summary>
        ///     数据描述
        /// </summary>
        public string DataDescription { get; set; }

        /// <summary>
        ///     详情Id
        /// </summary>
        public int DetailId { get; set; }
    }
}
