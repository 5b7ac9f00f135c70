using System;
using System.Web;

namespace Portal.OAuth2.Api
{
    /// <summary>
    /// 计算移动版手机当前时间是否达到了购物车内产品的服务时间的类
    /// </summary>
    public class MobFees
    {
        /// <summary>
        /// 有效期
        /// </summary>
        public TimeSpan Validity { get; set; }
    }
}
