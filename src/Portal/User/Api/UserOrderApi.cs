/*
 * An order request over CmdApi that gathers, in one object, what is needed to open or change a
 * customer's package. It holds the package id, contract and total price, the front-end login and
 * password, contact and address details, an optional existing order id, the operation type and the
 * opening period. Every property simply reads or writes its private field, so no value is
 * validated, trimmed or defaulted here. Any check on the operation type, price or period must
 * happen in the code that consumes the request.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserOrderApi:CmdApi
    {
        /// <summary>
        /// A plain int, so an unset package id reads as 0 rather than null.
        /// </summary>
        private int _packageid;

        /// <summary>
        /// 套餐ID
        /// </summary>
        public int packageid
        {
            get { return _packageid; }
            set { _packageid = value; }
        }

        private string _contract;

        /// <summary>
        /// 合同
        /// </summary>
        public string contract
        {
            get { return _contract; }
            set { _contract = value; }
        }

        /// <summary>
        /// decimal keeps a currency total such as 199.90 exact, avoiding the binary rounding a
        /// double would add.
        /// </summary>
        private decimal _price;

        /// <summary>
        /// 总价
        /// </summary>
        public decimal price
        {
            get { return _price; }
            set { _price = value; }
        }

        private string _loginid;

        /// <summary>
        /// 前台登录名
        /// </summary>
        public string loginid
        {
            get { return _loginid; }
            set { _loginid = value; }
        }

        /// <summary>
        /// Stored as plain text, exactly as set; this class does no hashing.
        /// </summary>
        private string _password;

        /// <summary>
        /// 前台密码
        /// </summary>
        public string password
        {
            get { return _password; }
            set { _password = value; }
        }


        private string _name;

        /// <summary>
        /// 客户名称
        /// </summary>
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _remark;

        /// <summary>
        /// 备注
        /// </summary>
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        private string _linkman;

        /// <summary>
        /// 联系人
        /// </summary>
        public string linkman
        {
            get { return _linkman; }
            set { _linkman = value; }
        }

        private string _tel;

        /// <summary>
        /// 联系电话
        /// </summary>
        public string tel
        {
            get { return _tel; }
            set { _tel = value; }
        }

        /// <summary>
        /// Landline and mobile are separate strings, so a request may carry either, both or
        /// neither.
        /// </summary>
        private string _mobile;

        /// <summary>
        /// 手机号码
        /// </summary>
        public string mobile
        {
            get { return _mobile; }
            set { _mobile = value; }
        }

        private string _email;

        /// <summary>
        /// 电子邮件
        /// </summary>
        public string email
        {
            get { return _email; }
            set { _email = value; }
        }

        private string _address;

        /// <summary>
        /// 联系地址
        /// </summary>
        public string address
        {
            get { return _address; }
            set { _address = value; }
        }

        /// <summary>
        /// Province, city and district are three independent strings; nothing here checks that they
        /// belong together.
        /// </summary>
        private string _province;

        /// <summary>
        /// 省份
        /// </summary>
        public string province
        {
            get { return _province; }
            set { _province = value; }
        }

        private string _city;

        /// <summary>
        /// 城市
        /// </summary>
        public string city
        {
            get { return _city; }
            set { _city = value; }
        }

        private string _area;

        /// <summary>
        /// 区县
        /// </summary>
        public string area
        {
            get { return _area; }
            set { _area = value; }
        }

        /// <summary>
        /// Nullable, unlike packageid, so a request can leave the order id out (null) instead of
        /// sending 0.
        /// </summary>
        private int? _order_id;

        /// <summary>
        /// 订单ID
        /// </summary>
        public int? order_id
        {
            get { return _order_id; }
            set { _order_id = value; }
        }

        /// <summary>
        /// A plain int with no enum, so any value outside the four documented codes is accepted. An
        /// unset value reads 0, which is none of them.
        /// </summary>
        private int _OrderOpType;

        /// <summary>
        /// 1试用开户 2付费开通 3续费  4升级
        /// </summary>
        public int OrderOpType
        {
            get { return _OrderOpType; }
            set { _OrderOpType = value; }
        }

        /// <summary>
        /// An unset period reads 0, and no minimum or maximum is enforced here.
        /// </summary>
        private int _OpenDays;

        /// <summary>
        /// 开户周期
        /// </summary>
        public int OpenDays
        {
            get { return _OpenDays; }
            set { _OpenDays = value; }
        }
	}
}
