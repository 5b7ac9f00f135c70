/*
 * Two ApiBack result types that hold the same user fields: a numeric user id, a login id and a
 * dictionary of Strategy objects keyed by int. Token_ValidateBack also keeps the current token, pn
 * and expiry next to their previous values, while ValidateBack keeps only the current ones.
 * Neither type has logic beyond its constructor, which sets the inherited return_code to 0. Every
 * other value a caller reads is whatever was last assigned, or the field default if nothing was.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using UtilityLibrary.Api;

namespace Portal.OAuth2.Api
{
    public class Token_ValidateBack : ApiBack
    {
        private string _access_token;
        /// <summary>
        /// Paired with _access_token, but nothing here links the two, so keeping the current and
        /// previous values consistent is up to the code that sets them.
        /// </summary>
        private string _old_token;
        private string _pn;
        private string _old_pn;
        /// <summary>
        /// The expiry is held as text; nothing here parses it or checks that it is numeric.
        /// </summary>
        private string _expires_in;
        private string _old_expires_in;
        /// <summary>
        /// Stays 0 until assigned, so a zero user_id can also mean the field was never filled.
        /// </summary>
        private int _user_id;
        private string _user_loginid;
        /// <summary>
        /// Starts as null; reading user_strategies before it is assigned gives null, not an empty
        /// dictionary.
        /// </summary>
        private Dictionary<int, Strategy> _user_strategies;

        public Token_ValidateBack()
        {
            // return_code is declared in ApiBack; every new instance starts with it at 0
            // regardless of the other fields.
            this.return_code = 0;
        }
        /// <summary>
        /// token
        /// </summary>
        public string access_token
        {
            get { return _access_token; }
            set { _access_token = value; }
        }
        /// <summary>
        /// 旧token
        /// </summary>
        public string old_token
        {
            get { return _old_token; }
            set { _old_token = value; }
        }
        /// <summary>
        /// pn
        /// </summary>
        public string pn
        {
            get { return _pn; }
            set { _pn = value; }
        }
        /// <summary>
        /// 旧pn
        /// </summary>
        public string old_pn
        {
            get { return _old_pn; }
            set { _old_pn = value; }
        }
        /// <summary>
        /// 有效期
        /// </summary>
        public string expires_in
        {
            get { return _expires_in; }
            set { _expires_in = value; }
        }

        /// <summary>
        /// Holds the expiry that went with old_token, also as text.
        /// </summary>
        public string old_expires_in
        {
            get { return _old_expires_in; }
            set { _old_expires_in = value; }
        }
        /// <summary>
        /// 用户ID
        /// </summary>
        public int user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }
        /// <summary>
        /// 登录ID
        /// </summary>
        public string user_loginid
        {
            get { return _user_loginid; }
            set { _user_loginid = value; }
        }
        /// <summary>
        /// 用户缓存项
        /// </summary>
        public Dictionary<int, Strategy> user_strategies
        {
            // The getter returns the stored dictionary itself, so entries added or removed through
            // it change this object.
            get { return _user_strategies; }
            set { _user_strategies = value; }
        }
    }
    /// <summary>
    /// Same shape as Token_ValidateBack without the old_token, old_pn and old_expires_in members.
    /// </summary>
    public class ValidateBack : ApiBack
    {
        private string _access_token;
        private string _pn;
        private string _expires_in;
        private int _user_id;
        private string _user_loginid;
        /// <summary>
        /// Null until assigned, as in Token_ValidateBack.
        /// </summary>
        private Dictionary<int, Strategy> _user_strategies;

        public ValidateBack()
        {
            // Same starting value for the inherited return_code as in Token_ValidateBack.
            this.return_code = 0;
        }
        /// <summary>
        /// token
        /// </summary>
        public string access_token
        {
            get { return _access_token; }
            set { _access_token = value; }
        }
        /// <summary>
        /// pn
        /// </summary>
        public string pn
        {
            get { return _pn; }
            set { _pn = value; }
        }
        /// <summary>
        /// 有效期
        /// </summary>
        public string expires_in
        {
            get { return _expires_in; }
            set { _expires_in = value; }
        }
        /// <summary>
        /// 用户ID
        /// </summary>
        public int user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }
        /// <summary>
        /// 登录ID
        /// </summary>
        public string user_loginid
        {
            get { return _user_loginid; }
            set { _user_loginid = value; }
        }
        /// <summary>
        /// 用户缓存项
        /// </summary>
        public Dictionary<int, Strategy> user_strategies
        {
            get { return _user_strategies; }
            set { _user_strategies = value; }
        }
    }
}
