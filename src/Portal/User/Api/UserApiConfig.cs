/*
 * Reads the UserApiDomain app setting on every access and gives null if the key is absent.
 */
using System.Configuration;

namespace Portal.User.Api
{
    public class UserApiConfig
    {
        public static string Domain
        {
            get
            {
                return ConfigurationManager.AppSettings["UserApiDomain"];
            }
        }
    }
}
