using System;

namespace RALNEZO.ApiData.appcenter
{
    /// <summary>
    ///     表单反馈
    /// </summary>
    public class WebSite_FormFeedBackAPI
    {
        /// <summary>
        /// Each feedback row points to its form through FormId. No counts how many times the same
        /// contact has submitted, so it is what gets compared against the form's Max.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        ///     表单ID
        /// </summary>
        public int FormId { get; set; }

        /// <summary>
        ///     反馈信息
        /// </summary>
        public string Info { get; set; }

        /// <summary>
        ///     填写时间
        /// </summary>
        public DateTime Time { get; set; }

        /// <summary>
        ///     客户ID
        /// </summary>
        public int ContactId { get; set; }

        /// <summary>
        ///     是否特别标记
        /// </summary>
        public int IsMark { get; set; }

        /// <summary>
        ///     是否已读
        /// </summary>
        public int IsRead { get; set; }

        /// <summary>
        ///     反馈日志 id
        /// </summary>
        public int NoteId { get; set; }

        /// <summary>
        ///     反馈日志名
        /// </summary>
        public string Template { get; set; }

        /// <summary>
        ///     反馈日志页面风格
        /// </summary>
        public string Style { get; set; }

        /// <summary>
        ///     第n次提交
        /// </summary>
        public int No { get; set; }
    }
}
