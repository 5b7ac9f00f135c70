namespace RALNEZO.ApiData.appcenter
{
    /// <summary>
    ///     积分抵用规则
    /// </summary>
    public class WebSite_CreditsRulesAPI
    {
        /// <summary>
        /// One rule ties a Credits count to a RMB amount, for example 100 credits for 1.00 RMB. RMB
        /// is nullable, so a rule may have no amount and must be checked before dividing.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Credits can be zero; dividing RMB by it to get a per-credit rate then throws, so guard
        /// it first.
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        ///     抵用红积分数量
        /// </summary>
        public int Credits { get; set; }

        /// <summary>
        ///     人民币
        /// </summary>
        public decimal? RMB { get; set; }
    }
}
