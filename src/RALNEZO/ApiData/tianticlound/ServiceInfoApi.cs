using System.Collections.Generic;

namespace RALNEZO.ApiData.tianticlound
{
    /// <summary>
    /// Package as returned with its services. Status and ChargeStatus are plain ints whose meaning
    /// comes only from the codes in their comments.
    /// </summary>
    public class ServiceInfoApi
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int PackageID { get; set; }
        /// <summary>
        /// 套餐名称
        /// </summary>
        public string PackageName { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 套餐说明
        /// </summary>
        public string Comment { get; set; }
        /// <summary>
        /// 状态：1有效，0无效可用
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 充值状态：0未充值1已充值
        /// </summary>
        public int ChargeStatus { get; set; }
        /// <summary>
        /// 服务列表
        /// </summary>
        public List<ServiceItem> Services { get; set; }
    }
}
