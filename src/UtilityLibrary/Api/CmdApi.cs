namespace UtilityLibrary.Api
{
    /// <summary>
    /// 接口请求基类
    /// </summary>
    public class CmdApi
    {
    }
}
