/*
 * Adds no members, so it sends only what the CmdApi base defines.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserPackageApi : CmdApi
    {
    }
}
