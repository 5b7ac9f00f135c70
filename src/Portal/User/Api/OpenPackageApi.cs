/*
 * Request extending CmdApi that carries what opening a package for a user takes: numeric user id,
 * password, login id, package id and a day count.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class OpenPackageApi : CmdApi
    {
        private int userid;
        public int UserId
        {
            set { this.userid = value; }
            get { return this.userid; }
        }

        private string password;
        public string Password
        {
            set { this.password = value; }
            get { return this.password; }
        }

        private string loginid;
        public string LoginId
        {
            set { this.loginid = value; }
            get { return this.loginid; }
        }

        private int packageid;
        public int PackageId
        {
            set { this.packageid = value; }
            get { return this.packageid; }
        }

        /// <summary>
        /// Unsigned, so a negative day count cannot be stored here; zero is allowed.
        /// </summary>
        private uint openDays;
        public uint OpenDays
        {
            set { this.openDays = value; }
            get { return this.openDays; }
        }

    }
}
