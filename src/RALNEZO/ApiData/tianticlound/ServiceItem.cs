namespace RALNEZO.ApiData.tianticlound
{
    /// <summary>
    /// Service inside a package, with no expiry, unlike UserServiceItem. Keep the "Servrice" member
    /// names as they are.
    /// </summary>
    public class ServiceItem
    {
        /// <summary>
        /// 服务ID
        /// </summary>
        public int ServiceID { get; set; }
       /// <summary>
        /// 服务名称
       /// </summary>
        public string ServiceName { get; set; }
       /// <summary>
        /// 价格
       /// </summary>
        public decimal ServricePrice { get; set; }
       /// <summary>
        /// 服务说明
       /// </summary>
        public string ServriceComment { get; set; }
    }
}
