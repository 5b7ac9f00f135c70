/*
 * Response extending ApiBack that carries the order and customer details returned for user
 * creation. It holds the contract, price, login id and password, name and remark, and the contact
 * person with phone numbers and email. The address is split into street, province, city and area.
 * Every property is a plain read-write wrapper over a field, so unset strings are null and price
 * is 0.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserCreate_GetUinfoBack : ApiBack
    {
        /// <summary>
        /// Sets the inherited return_code to 0, so a fresh instance carries that code until it is
        /// changed.
        /// </summary>
        public UserCreate_GetUinfoBack()
        {
            base.return_code = 0;
        }
        private string _contract;
        public string contract
        {
            get { return _contract; }
            set { _contract = value;}
        }
        /// <summary>
        /// Price is decimal, so amounts keep exact base-10 fractions without floating-point
        /// rounding.
        /// </summary>
        private decimal _price;
        public decimal price
        {
            get { return _price; }
            set { _price = value; }
        }
        private string _loginid;
        public string loginid
        {
            get { return _loginid; }
            set { _loginid = value; }
        }
        /// <summary>
        /// The password is held as a plain string property, null until set.
        /// </summary>
        private string _password;
        public string password
        {
            get { return _password; }
            set { _password = value; }
        }
        private string _name;
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _remark;
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        private string _linkman;
        public string linkman
        {
            get { return _linkman; }
            set { _linkman = value; }
        }
        private string _tel;
        public string tel
        {
            get { return _tel; }
            set { _tel = value; }
        }
        private string _mobile;
        public string mobile
        {
            get { return _mobile; }
            set { _mobile = value; }
        }
        private string _email;
        public string email
        {
            get { return _email; }
            set { _email = value; }
        }
        /// <summary>
        /// Address, province, city and area are separate strings, and nothing here keeps them
        /// consistent with each other.
        /// </summary>
        private string _address;
        public string address
        {
            get { return _address; }
            set { _address = value; }
        }
        private string _province;
        public string province
        {
            get { return _province; }
            set { _province = value; }
        }
        private string _city;
        public string city
        {
            get { return _city; }
            set { _city = value; }
        }
        private string _area;
        public string area
        {
            get { return _area; }
            set { _area = value; }
        }

    }
}
