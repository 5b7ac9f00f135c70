/*
 * Static shortcuts to the OAuth2Identity that OAuth2Attribute or OAuth2Handler attach to the
 * current user. Every member casts HttpContext.Current.User.Identity with as, so the identity must
 * be an OAuth2Identity. Any other identity type gives null, and the member access then fails.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Web;
using Common;
namespace Portal.OAuth2.Api
{
    public class IdentityHelper
    {
        public static int UserId
        {
            get
            {
                OAuth2Identity user = HttpContext.Current.User.Identity as OAuth2Identity;
                return user.UserId;

            }
        }

        public static string Name
        {
            get
            {
                OAuth2Identity user = HttpContext.Current.User.Identity as OAuth2Identity;
                return user.Name;
            }
        }

        public static string Domain
        {
            get
            {
                OAuth2Identity user = HttpContext.Current.User.Identity as OAuth2Identity;
                return user.Domain;
            }
        }

        public static string Token
        {
            get
            {
                OAuth2Identity user = HttpContext.Current.User.Identity as OAuth2Identity;
                return user.Access_Token;
            }
        }

        /// <summary>
        /// Checks key presence only: returns true when the user's strategies contain the integer
        /// value of fee, whatever that strategy holds.
        /// </summary>
        public static bool Enabled(FeesType fee)
        {
            OAuth2Identity user = HttpContext.Current.User.Identity as OAuth2Identity;
            return user.Strategies.ContainsKey((int)fee);
        }

        /// <summary>
        /// Marked obsolete as an error, so any call fails to compile. It splits AssemblyType at '|'
        /// into assembly name and type name, creates that type, initialises it from JsonContent and
        /// lets it decide through Enabled(data).
        /// </summary>
        [Obsolete("该方法已过期，请使用Enabled(FeesType fee)方法。", true)]
        public static bool Enabled(FeesType fees, object data)
        {
            OAuth2Identity user = HttpContext.Current.User.Identity as OAuth2Identity;
            if (!user.Strategies.Keys.Contains((int)fees))
                return false;
            Strategy s = user.Strategies[(int)fees];
            Assembly assembly = Assembly.Load(s.AssemblyType.Split('|')[0]);
            dynamic o = assembly.CreateInstance(s.AssemblyType.Split('|')[1]);
            o.InitByModel(s.JsonContent);
            return o.Enabled(data);
        }
        /// <summary>
        /// 已经过期 之前用来判断物品的过期时间的  更改思路以后  供应UserManager.BLL.UserManager重载使用
        /// </summary>
        /// <returns></returns>
        [Obsolete("该方法已经过期，如果是UserManager项目请调用LayoutHelper的GetPackageExpTime,如果其他项目自己写吧", true)]
        public static DateTime GetLastTime()
        {
            return DateTime.MinValue;
        }
    }
}
