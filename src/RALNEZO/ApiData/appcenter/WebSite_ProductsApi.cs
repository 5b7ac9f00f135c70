using System;

namespace RALNEZO.ApiData.appcenter
{
    /// <summary>
    /// 商品表
    /// </summary>
    public class WebSite_ProductsApi
    {

        private int _Id;
        /// <summary>
        /// 描述
        /// </summary>
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _UserId;
        /// <summary>
        /// 描述
        /// </summary>
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        private string _Title;
        /// <summary>
        /// 描述
        /// </summary>
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        private string _KeyWords;
        /// <summary>
        /// 描述
        /// </summary>
        public string KeyWords
        {
            get { return _KeyWords; }
            set { _KeyWords = value; }
        }

        private string _Industry;
        /// <summary>
        /// 描述
        /// </summary>
        public string Industry
        {
            get { return _Industry; }
            set { _Industry = value; }
        }

        private int _SelfTypeId;
        /// <summary>
        /// 描述
        /// </summary>
        public int SelfTypeId
        {
            get { return _SelfTypeId; }
            set { _SelfTypeId = value; }
        }

        private string _ImgUrl;
        /// <summary>
        /// 描述
        /// </summary>
        public string ImgUrl
        {
            get { return _ImgUrl; }
            set { _ImgUrl = value; }
        }

        private string _Summary;
        /// <summary>
        /// 描述
        /// </summary>
        public string Summary
        {
            get { return _Summary; }
            set { _Summary = value; }
        }

        private DateTime _PublishTime;
        /// <summary>
        /// 描述
        /// </summary>
        public DateTime PublishTime
        {
            get { return _PublishTime; }
            set { _PublishTime = value; }
        }

        private string _Unit;
        /// <summary>
        /// 描述
        /// </summary>
        public string Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }

        /// <summary>
        /// Price and DiscountPrice are set separately; the class does not choose between them or
        /// check that the special price is lower.
        /// </summary>
        private decimal _Price;
        /// <summary>
        /// 描述
        /// </summary>
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        /// <summary>
        /// 商品库存数量
        /// </summary>
        private int _StockCount;
        /// <summary>
        /// 商品库存数量
        /// </summary>
        public int StockCount
        {
            get { return _StockCount; }
            set { _StockCount = value; }
        }
        /// <summary>
        /// 最低购买数量
        /// </summary>
        private int _LeastCount;
        /// <summary>
        /// 最低购买数量
        /// </summary>
        public int LeastCount
        {
            get { return _LeastCount; }
            set { _LeastCount = value; }
        }

        private string _Brand;
        /// <summary>
        /// 描述
        /// </summary>
        public string Brand
        {
            get { return _Brand; }
            set { _Brand = value; }
        }

        private string _Model;
        /// <summary>
        /// 描述
        /// </summary>
        public string Model
        {
            get { return _Model; }
            set { _Model = value; }
        }

        /// <summary>
        /// IsDelete, IsShop and IsUseJf are int flags rather than bool, so values other than 0 and
        /// 1 are accepted as they are.
        /// </summary>
        private int _IsDelete;
        /// <summary>
        /// 描述
        /// </summary>
        public int IsDelete
        {
            get { return _IsDelete; }
            set { _IsDelete = value; }
        }
        /// <summary>
        /// 积分兑换
        /// </summary>
        private int _IntCount;
        /// <summary>
        /// 积分兑换
        /// </summary>
        public int IntCount
        {
            get { return _IntCount; }
            set { _IntCount = value; }
        }
        /// <summary>
        /// 是否上架
        ///  1,上架，0,未上架
        /// </summary>
        private int _IsShop;
        /// <summary>
        /// 是否上架
        ///  1,上架，0,未上架
        /// </summary>
        public int IsShop
        {
            get { return _IsShop; }
            set { _IsShop = value; }
        }
        /// <summary>
        /// 是否使用积分(1使用，0不使用)
        /// </summary>
        private int _IsUseJf;
        /// <summary>
        /// 是否使用积分(1使用，0不使用)
        /// </summary>
        public int IsUseJf
        {
            get { return _IsUseJf; }
            set { _IsUseJf = value; }
        }
        /// <summary>
        /// 赠送积分
        /// </summary>
        private int _GiveJf;
        /// <summary>
        /// 赠送积分
        /// </summary>
        public int GiveJf
        {
            get { return _GiveJf; }
            set { _GiveJf = value; }
        }
        /// <summary>
        /// 赠送优惠券
        /// </summary>
        private int _GiveCouponId;
        /// <summary>
        /// 赠送优惠券
        /// </summary>
        public int GiveCouponId
        {
            get { return _GiveCouponId; }
            set { _GiveCouponId = value; }
        }
        /// <summary>
        /// 特价，平时都是售价
        /// </summary>
        private decimal _DiscountPrice;
        /// <summary>
        /// 特价，平时都是售价
        /// </summary>
        public decimal DiscountPrice
        {
            get { return _DiscountPrice; }
            set { _DiscountPrice = value; }
        }
        /// <summary>
        /// 分享获得的现金
        /// </summary>
        private decimal _ShareMoney;
        /// <summary>
        /// 分享获得的现金
        /// </summary>
        public decimal ShareMoney
        {
            get { return _ShareMoney; }
            set { _ShareMoney = value; }
        }
        /// <summary>
        /// 是否开启规格
        /// </summary>
        private bool? _IsOpenAttr;
        /// <summary>
        /// 是否开启规格
        /// </summary>
        public bool? IsOpenAttr
        {
            get { return _IsOpenAttr; }
            set { _IsOpenAttr = value; }
        }
        /// <summary>
        /// 属性json
        /// </summary>
        private string _AttrContent;
        /// <summary>
        /// 属性json
        /// </summary>
        public string AttrContent
        {
            get { return _AttrContent; }
            set { _AttrContent = value; }
        }
        /// <summary>
        /// 该商品有属性则该字段代表 该商品的父级Id
        /// </summary>
        private int _ParentId;
        /// <summary>
        /// 该商品有属性则该字段代表 该商品的父级Id
        /// </summary>
        public int ParentId
        {
            get { return _ParentId; }
            set { _ParentId = value; }
        }
        /// <summary>
        /// 商品来源
        ///  1，加盟商
        ///  2，传统供应商
        /// </summary>
        private int _SourseCode;
        /// <summary>
        /// 商品来源
        ///  1，加盟商
        ///  2，传统供应商
        /// </summary>
        public int SourseCode
        {
            get { return _SourseCode; }
            set { _SourseCode = value; }
        }


    }
}
