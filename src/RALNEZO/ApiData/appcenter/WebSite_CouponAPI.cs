using System;

namespace RALNEZO.ApiData.appcenter
{
    /// <summary>
    ///     优惠券
    /// </summary>
    public class WebSite_CouponAPI
    {
        /// <summary>
        ///     优惠码ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        ///     所属用户ID
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        ///     面额
        /// </summary>
        public int Denomination { get; set; }

        /// <summary>
        ///     指定最小额度
        /// </summary>
        public int Quota { get; set; }

        /// <summary>
        ///     优惠券开始时间
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        ///     优惠券结束时间
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        ///     优惠券使用状态：1可使用,0不可使用
        /// </summary>
        public int IsEnable { get; set; }
    }
}
