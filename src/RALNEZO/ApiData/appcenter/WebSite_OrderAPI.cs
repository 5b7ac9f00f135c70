using System.Collections.Generic;

namespace RALNEZO.ApiData.appcenter
{
    /// <summary>
    /// 订单表
    /// </summary>
    public class WebSite_OrderAPI
    {
        /// <summary>
        /// 订单对应的商品表
        /// </summary>
        private WebSite_OrderInfo _Order;
        /// <summary>
        /// 订单对应的商品表
        /// </summary>
        public WebSite_OrderInfo Order
        {
            get { return _Order; }
            set { _Order = value; }
        }

        /// <summary>
        /// 订单对应的商品表
        /// </summary>
        private List<WebSite_OrderDetaile> _OrderDetaile;
        /// <summary>
        /// 订单对应的商品表
        /// </summary>
        public List<WebSite_OrderDetaile> OrderDetaile
        {
            get { return _OrderDetaile; }
            set { _OrderDetaile = value; }
        }

    }

}
