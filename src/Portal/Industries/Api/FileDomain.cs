/*
 * Reads the FileDomain app setting on every access; the result is null when the key is absent.
 */
using System.Configuration;

namespace Portal.Industries.Api
{
    public class FileDomain
    {
        public static string Domain
        {
            get
            {
                return ConfigurationManager.AppSettings["FileDomain"];
            }
        }
    }
}
