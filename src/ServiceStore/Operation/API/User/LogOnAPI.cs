/*
 * Login command carrying the login name and password, built on CmdApi.
 */
using Common;
using UtilityLibrary.Api;
using UtilityLibrary.Http;

namespace ServiceStore.Operation.API.User
{
    public class LogOnAPI : CmdApi
    {
        public string loginname { get; set; }
        public string password { get; set; }
    }
}
