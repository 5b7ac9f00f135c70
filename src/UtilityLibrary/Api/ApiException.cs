/*
 * Keeps the parsed error reply in ErrorCode, and its msg becomes the exception Message.
 */
using System;

namespace UtilityLibrary.Api
{
    /// <summary>
    /// 接口返回非0返回码时抛出，ErrorCode为接口的返回值
    /// </summary>
    public class ApiException : Exception
    {
        public ApiException(ReturnCode errorCode)
            : base(errorCode.msg)
        {
            ErrorCode = errorCode;
        }

        public ReturnCode ErrorCode { get; private set; }
    }
}
