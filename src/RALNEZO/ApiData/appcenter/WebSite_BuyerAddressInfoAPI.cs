namespace RALNEZO.ApiData.appcenter
{
    /// <summary>
    ///     客户地址
    /// </summary>
    public class WebSite_BuyerAddressInfoAPI
    {
        /// <summary>
        /// The address row links to its member only through BuyerId. IsDefault is nullable, so a
        /// missing flag has to be told apart from false wherever a default address is picked.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Nothing here keeps one default per buyer; two rows with IsDefault true for the same
        /// BuyerId are possible.
        /// </summary>
        public int BuyerId { get; set; }

        /// <summary>
        ///     联系人
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///     省份
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        ///     城市
        /// </summary>
        public string City { get; set; }

        /// <summary>
        ///     区域
        /// </summary>
        public string Arer { get; set; }

        /// <summary>
        ///     详细地址
        /// </summary>
        public string DetaileAddress { get; set; }

        /// <summary>
        ///     联系方式
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        ///     是否为默认地址
        /// </summary>
        public bool? IsDefault { get; set; }

        /// <summary>
        ///     邮政编码
        /// </summary>
        public string ZipCode { get; set; }
    }
}
