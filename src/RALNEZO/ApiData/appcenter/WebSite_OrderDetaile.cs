/*
 * Describes one line of an order as a plain data holder: goods identity and display data, unit
 * price, courier fee, points and coupon fields, and stock figures, each kept in a private field
 * behind an unchecked get/set pair. WebSite_OrderAPI carries a list of these next to a
 * WebSite_OrderInfo, but no field here refers back to that object; only the int OrderId is stored.
 */
namespace RALNEZO.ApiData.appcenter
{
    /// <summary>
    /// 订单详情表
    /// </summary>
    public class WebSite_OrderDetaile
    {
        /// <summary>
        /// 快递费用
        /// </summary>
        private decimal _CourierPrice;
        /// <summary>
        /// 快递费用
        /// </summary>
        public decimal CourierPrice
        {
            // Money values are decimal, so fee and price amounts keep exact base-10 cents instead
            // of binary floating-point rounding; an unset amount reads 0.
            get { return _CourierPrice; }
            set { _CourierPrice = value; }
        }

        private int _GiveCouponId;
        /// <summary>
        /// 描述
        /// </summary>
        public int GiveCouponId
        {
            get { return _GiveCouponId; }
            set { _GiveCouponId = value; }
        }

        private int _GiveJf;
        /// <summary>
        /// 描述
        /// </summary>
        public int GiveJf
        {
            get { return _GiveJf; }
            set { _GiveJf = value; }
        }

        /// <summary>
        /// GoodsAttrJson is kept as raw text; nothing here parses or validates it as JSON, so a
        /// malformed value only surfaces where it is read.
        /// </summary>
        private string _GoodsAttrJson;
        /// <summary>
        /// 描述
        /// </summary>
        public string GoodsAttrJson
        {
            get { return _GoodsAttrJson; }
            set { _GoodsAttrJson = value; }
        }

        private int _GoodsId;
        /// <summary>
        /// 描述
        /// </summary>
        public int GoodsId
        {
            get { return _GoodsId; }
            set { _GoodsId = value; }
        }

        private string _GoodsImg;
        /// <summary>
        /// 描述
        /// </summary>
        public string GoodsImg
        {
            get { return _GoodsImg; }
            set { _GoodsImg = value; }
        }

        private string _GoodsName;
        /// <summary>
        /// 描述
        /// </summary>
        public string GoodsName
        {
            get { return _GoodsName; }
            set { _GoodsName = value; }
        }

        /// <summary>
        /// GoodsNo is an int, so a goods number with leading zeros, or one beyond the int range,
        /// cannot be held here.
        /// </summary>
        private int _GoodsNo;
        /// <summary>
        /// 描述
        /// </summary>
        public int GoodsNo
        {
            get { return _GoodsNo; }
            set { _GoodsNo = value; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        private decimal _GoodsPrice;
        /// <summary>
        /// 描述
        /// </summary>
        public decimal GoodsPrice
        {
            get { return _GoodsPrice; }
            set { _GoodsPrice = value; }
        }

        private int _Id;
        /// <summary>
        /// 描述
        /// </summary>
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// 消费时使用积分（默认0）
        /// </summary>
        private int _IsUseJf;
        /// <summary>
        /// 消费时使用积分（默认0）
        /// </summary>
        public int IsUseJf
        {
            // IsUseJf is an int rather than a bool, so values other than 0 and 1 are accepted; its
            // default of 0 comes from the field's zero initialisation, not from any assignment.
            get { return _IsUseJf; }
            set { _IsUseJf = value; }
        }
        /// <summary>
        /// 商品的最低购买数量
        /// </summary>
        private int _LeastCount;
        /// <summary>
        /// 商品的最低购买数量
        /// </summary>
        public int LeastCount
        {
            // LeastCount and StockCount are plain copies of numbers; nothing here checks a
            // purchase quantity against them or keeps them current.
            get { return _LeastCount; }
            set { _LeastCount = value; }
        }

        private int _OrderId;
        /// <summary>
        /// 描述
        /// </summary>
        public int OrderId
        {
            get { return _OrderId; }
            set { _OrderId = value; }
        }
        /// <summary>
        /// 该产品 目前库存数量
        /// </summary>
        private int _StockCount;
        /// <summary>
        /// 该产品 目前库存数量
        /// </summary>
        public int StockCount
        {
            get { return _StockCount; }
            set { _StockCount = value; }
        }

        private int _UseIntegral;
        /// <summary>
        /// 描述
        /// </summary>
        public int UseIntegral
        {
            get { return _UseIntegral; }
            set { _UseIntegral = value; }
        }

    }
}
