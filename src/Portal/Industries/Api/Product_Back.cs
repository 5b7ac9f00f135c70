/*
 * Response type for the product interfaces, extending ApiBack with a page of ProductEntity results
 * and the total match count.
 */
using System.Collections.Generic;
using UtilityLibrary.Api;

namespace Portal.Industries.Api
{
    /// <summary>
    /// 产品接口返回值
    /// </summary>
    public class Product_Back : ApiBack
    {
        private IList<ProductEntity> _ProductList;

        /// <summary>
        /// 总数量
        /// </summary>
        private int _totalCount;

        /// <summary>
        /// Presets return_code to 0, the same starting value the other ApiBack responses in this
        /// code use.
        /// </summary>
        public Product_Back()
        {
            this.return_code = 0;
        }

        /// <summary>
        /// 产品列表
        /// </summary>
        public IList<ProductEntity> ProductList
        {
            get { return _ProductList; }
            set { _ProductList = value; }
        }

        /// <summary>
        /// 总数量
        /// </summary>
        public int totalCount { get { return _totalCount; } set { _totalCount = value; } }
    }
}
