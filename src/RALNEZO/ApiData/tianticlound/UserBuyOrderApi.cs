using System.Collections.Generic;

namespace RALNEZO.ApiData.tianticlound
{
    /// <summary>
    /// Purchase request made of one or more packages under a single order number, authorised by
    /// AccessToken.
    /// </summary>
    public class UserBuyOrderApi
    {
        /// <summary>
        /// 代理至尊云授权
        /// </summary>
        public string AccessToken { get; set; }
        /// <summary>
        /// 用户编号
        /// </summary>
        public int UserID { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public int OrderNo { get; set; }
        /// <summary>
        /// 套餐列表
        /// </summary>
        public List<Packages> Packages { get; set; }
    }

    /// <summary>
    /// Amount is an int while package prices elsewhere are decimal, so fractional totals cannot be
    /// carried here. Times are strings, so their format is set by the other side.
    /// </summary>
    public class Packages
    {
        /// <summary>
        /// 套餐ID
        /// </summary>
        public int PackageID { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Number { get; set; }
        /// <summary>
        /// 套餐总价
        /// </summary>
        public int Amount { get; set; }
        /// <summary>
        /// 服务套餐开始时间
        /// </summary>
        public string StartTime { get; set; }
        /// <summary>
        /// 服务套餐过期时间
        /// </summary>
        public string ExpireTime { get; set; }
        /// <summary>
        /// 服务列表信息
        /// </summary>
        public List<Services> Services { get; set; }
    }

    /// <summary>
    /// 服务基本信息
    /// </summary>
    public class Services
    {
        /// <summary>
        /// 服务ID
        /// </summary>
        public int ServiceID { get; set; }
        /// <summary>
        /// 服务开始时间
        /// </summary>
        public string ServiceStartTime { get; set; }
        /// <summary>
        /// 服务过期时间
        /// </summary>
        public string ServiceExpireTime { get; set; }
    }
}
