/*
 * A request over CmdApi carrying a login id, a password and a Guid held as a plain string. No
 * format check is done, so any text or null is kept.
 */
using System;
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserRelationApi : CmdApi
    {
        private string _LoginId;

        public string LoginId
        {
            get { return _LoginId; }
            set { _LoginId = value; }
        }

        private string _Password;

        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        private string _Guid;

        public string Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }
    }
}
