/*
 * Carries one user's name, mobile and company together with an app's id and name, with no behavior
 * of its own.
 */
namespace RALNEZO.ApiData.appcenter
{
    /// <summary>
    ///     应用订单详细信息
    /// </summary>
    public class OpenServiceModel
    {
        public int UserId { get; set; }

        public string Name { get; set; }

        public string Mobile { get; set; }

        public string CompanyName { get; set; }

        public int AppId { get; set; }

        public string AppName { get; set; }
    }
}
