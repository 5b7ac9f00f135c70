using System;

namespace RALNEZO.ApiData.tianticlound
{
    /// <summary>
    /// Account details sent when opening or syncing a user. Pwd travels inside this object, so any
    /// log or dump of it exposes the password.
    /// </summary>
    public class UserInfoApi
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 用户登录名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 用户密码
        /// </summary>
        public string Pwd { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 公司域名
        /// </summary>
        public string CompanyWebUrl { get; set; }
        /// <summary>
        /// 用户版本
        /// </summary>
        public int Version { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string LinkMan { get; set; }
        /// <summary>
        /// 用户手机号码
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 用户固定电话
        /// </summary>
        public string Telephone { get; set; }
        /// <summary>
        /// 用户邮件地址
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// 性别:0-未知，1-男，2-女
        /// </summary>
        public int Sex { get; set; }
        /// <summary>
        /// 联系QQ
        /// </summary>
        public string QQ { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string Products { get; set; }
        /// <summary>
        /// 省编号
        /// </summary>
        public int ProvinceID { get; set; }
        /// <summary>
        /// 省名称
        /// </summary>
        public string Province { get; set; }
        /// <summary>
        /// 城市编号
        /// </summary>
        public int CityID { get; set; }
        /// <summary>
        /// 城市名称
        /// </summary>
        public string City { get; set; }
        /// <summary>
        /// 区/镇/县ID
        /// </summary>
        public int AreaID { get; set; }
        /// <summary>
        /// 区/镇/县名称
        /// </summary>
        public string Area { get; set; }
        /// <summary>
        /// 详细地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 行业编号
        /// </summary>
        public int IndustryId { get; set; }
        /// <summary>
        /// 行业名称
        /// </summary>
        public string IndustryName { get; set; }
        /// <summary>
        /// 状态：0-正常，1-到期，2-暂停
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 注册时间
        /// </summary>
        public DateTime RegTime { get; set; }
        /// <summary>
        /// 客户来源 1 官网，2天呈云，3分享才，4至尊云，5员工录入，6老用户，7第三方，8网站，9经销商，10其他
        /// </summary>
        public int Source { get; set; }
        /// <summary>
        /// 代理商ID
        /// </summary>
        public int ProxyID { get; set; }
        /// <summary>
        /// 代理商名称
        /// </summary>
        public string ProxyName { get; set; }
    }
    /// <summary>
    /// 用户开通V2接口
    /// </summary>
    public class UserInfoSyncApi : UserInfoApi
    {
        /// <summary>
        /// Token for the V2 open call; the base account fields are sent as they are.
        /// </summary>
        public string AccessToken { get; set; }

    }
}
