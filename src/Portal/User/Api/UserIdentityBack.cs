/*
 * A response over ApiBack holding a user's account state as three int flags (complaint freeze,
 * expiry, suspension) plus a description. Each property is a plain get/set over a private field.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserIdentityBack:ApiBack
    {
        /// <summary>
        /// The flags are ints rather than bools, so the class does not limit them to 0 and 1. Each
        /// flag reads 0 until assigned, because there is no constructor.
        /// </summary>
        private int _ChargesStatus;

        /// <summary>
        /// 是否投诉冻结
        /// </summary>
        public int ChargesStatus
        {
            get { return _ChargesStatus; }
            set { _ChargesStatus = value; }
        }

        private int _Status;

        /// <summary>
        /// 是否到期
        /// </summary>
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        private int _IsDisable;

        /// <summary>
        /// 是否暂停
        /// </summary>
        public int IsDisable
        {
            get { return _IsDisable; }
            set { _IsDisable = value; }
        }

        private string _Description;

        /// <summary>
        /// 描述
        /// </summary>
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
    }
}
