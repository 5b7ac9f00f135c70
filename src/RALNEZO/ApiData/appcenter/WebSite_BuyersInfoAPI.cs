using System;

namespace RALNEZO.ApiData.appcenter
{
    /// <summary>
    ///     会员信息
    /// </summary>
    public class WebSite_BuyersInfoAPI
    {
        /// <summary>
        /// Member record; IsDelete is an int flag with no documented values, so deleted rows stay
        /// readable and filtering is left to callers.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Sex is a string, not an int, although its comment lists 0 and 1; comparisons must use
        /// "0" and "1" as text. Integral is a plain int and can go negative if callers subtract
        /// unchecked.
        /// </summary>
        public int WebSiteId { get; set; }

        /// <summary>
        ///     登录名
        /// </summary>
        public string LoginName { get; set; }

        /// <summary>
        ///     登录密码
        /// </summary>
        public string LoginPassword { get; set; }

        /// <summary>
        ///     联系人
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///     联系方式
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        ///     购货地址
        /// </summary>
        public string BuyAddress { get; set; }

        /// <summary>
        ///     联系地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        ///     注册时间
        /// </summary>
        public DateTime RegistTime { get; set; }

        /// <summary>
        ///     是否删除
        /// </summary>
        public int IsDelete { get; set; }

        /// <summary>
        ///     性别：0 女，1：男
        /// </summary>
        public string Sex { get; set; }

        /// <summary>
        ///     电话
        /// </summary>
        public string Tel { get; set; }

        /// <summary>
        ///     邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        ///     身份证号
        /// </summary>
        public string IDCardNo { get; set; }

        /// <summary>
        ///     所在省
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        ///     所在市
        /// </summary>
        public string City { get; set; }

        /// <summary>
        ///     所在区
        /// </summary>
        public string Area { get; set; }

        /// <summary>
        ///     客户总积分
        /// </summary>
        public int Integral { get; set; }
    }
}
