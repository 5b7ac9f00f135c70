using System;



namespace RALNEZO.ApiData.tianticlound
{
    /// <summary>
    /// Service entry held by a user; ServiceID ties it to the order for that service. The
    /// "Servrice" spellings are the member names callers and serializers bind to, so keep them.
    /// </summary>
    public class UserServiceItem
    {
        /// <summary>
        /// 用户服务ID，与用户服务ID订单绑定
        /// </summary>
        public int ServiceID { get; set; }

        
        /// <summary>
        /// 服务名称
        /// </summary>
        public string ServiceName { get; set; }
        /// <summary>
        /// 服务价格
        /// </summary>
        public decimal ServricePrice { get; set; }
        /// <summary>
        /// 服务过期时间
        /// </summary>
        public DateTime ServriceExpireTime { get; set; }
        /// <summary>
        /// 服务备注
        /// </summary>
        public string ServriceComment { get; set; }
    }
}
