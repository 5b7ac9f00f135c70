/*
 * A static catalogue of ReturnCode values, codes 201 to 204, each paired with a fixed message.
 */
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserReturnCode
    {
        /// <summary>
        /// Each getter builds a new ReturnCode on every access, so a caller that changes the
        /// returned object does not change what later callers receive.
        /// </summary>
        public static ReturnCode NetworkBusy
        {
            get {                
                return new ReturnCode(){return_code=201,msg="网络忙请稍后再试"};
            }
        }

        public static ReturnCode LoginidExists
        {
            get
            {
                return new ReturnCode() { return_code = 202, msg = "用户名重复" };
            }
        }

        public static ReturnCode OrderNumberError
        {
            get
            {
                return new ReturnCode() { return_code = 203, msg = "订单不存在" };
            }
        }

        public static ReturnCode UserIsOpend
        {
            get
            {
                return new ReturnCode() { return_code = 204, msg = "订单已创建用户" };
            }
        }
    }
}
