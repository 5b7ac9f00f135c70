/*
 * Data holders for product results. ProductEntity is the full record, with product data together
 * with the owning company's name, location and link. ProductSimple is a reduced form with ID,
 * owner, title, image and product link. Both are plain field-and-property pairs with no
 * validation, so nulls and zeros pass through exactly as supplied by whatever fills them.
 * Product_Back wraps a list of ProductEntity with a total count.
 */
namespace Portal.Industries.Api
{
    /// <summary>
    /// 产品接口返回实体
    /// </summary>
    public class ProductEntity
    {
        private int _Id;
        private string _UserLoginName;
        private string _imgDomain;
        private string _ImgUrl;
        private string _Title;
        /// <summary>
        /// Price is decimal, so monetary values keep exact decimal digits instead of binary
        /// floating-point rounding.
        /// </summary>
        private decimal _Price;
        private string _Industry;
        private string _Unit;
        /// <summary>
        /// Location is split into province, area, city and a free-text address; each is an
        /// independent string with no consistency check between them.
        /// </summary>
        private string _Province;
        private string _Area;
        private string _City;
        private string _Address;
        private string _CompanyName;
        private int _packageId;
        private string _ProductUrl;
        private string _CompanyUrl;

        public int Id { get { return _Id; } set { _Id = value; } }
        public string UserLoginName { get { return _UserLoginName; } set { _UserLoginName = value; } }
        public string imgDomain { get { return _imgDomain; } set { _imgDomain = value; } }
        public string ImgUrl { get { return _ImgUrl; } set { _ImgUrl = value; } }
        public string Title { get { return _Title; } set { _Title = value; } }
        public decimal Price { get { return _Price; } set { _Price = value; } }
        public string Industry { get { return _Industry; } set { _Industry = value; } }
        public string Unit { get { return _Unit; } set { _Unit = value; } }
        public string Province { get { return _Province; } set { _Province = value; } }
        public string Area { get { return _Area; } set { _Area = value; } }
        public string City { get { return _City; } set { _City = value; } }
        public string Address { get { return _Address; } set { _Address = value; } }
        public string CompanyName { get { return _CompanyName; } set { _CompanyName = value; } }
        public int packageId { get { return _packageId; } set { _packageId = value; } }
        public string ProductUrl { get { return _ProductUrl; } set { _ProductUrl = value; } }
        public string CompanyUrl { get { return _CompanyUrl; } set { _CompanyUrl = value; } }
    }


    /// <summary>
    /// 产品简单接口返回实体
    /// </summary>
    public class ProductSimple
    {
        /// <summary>
        /// The owner here is a numeric UserId, whereas ProductEntity carries the owner's login name
        /// instead.
        /// </summary>
        private int _ID;
        private int _UserId;
        private string _title;
        private string _imgUrl;
        private string _ProductUrl;

        public int ID { get { return _ID; } set { _ID = value; } }
        public int UserId { get { return _UserId; } set { _UserId = value; } }
        public string title { get { return _title; } set { _title = value; } }
        public string imgUrl { get { return _imgUrl; } set { _imgUrl = value; } }
        public string ProductUrl {
            get { return _ProductUrl; }
            set { _ProductUrl = value; }
        }
    }
}
