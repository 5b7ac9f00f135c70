using System;

namespace RALNEZO.ApiData.appcenter
{
    /// <summary>
    ///     结算日志
    /// </summary>
    public class SettlementLogAPI
    {
        /// <summary>
        /// Settlement status is a bare int where only 1 and 2 carry a documented meaning, so any
        /// other value reaches callers unchecked. The start and end dates are not ordered by this
        /// class either.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        ///     管理员Id
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        ///     门店 Id
        /// </summary>
        public int StoreId { get; set; }

        /// <summary>
        ///     结算日期
        /// </summary>
        public DateTime SettlementDatetime { get; set; }

        /// <summary>
        ///     结算人员
        /// </summary>
        public string SettlementUser { get; set; }

        /// <summary>
        ///     结算大概抬头
        /// </summary>
        public string SettlementTittle { get; set; }

        /// <summary>
        ///     结算起始日期
        /// </summary>
        public DateTime SettlementStart { get; set; }

        /// <summary>
        ///     结算终止日期
        /// </summary>
        public DateTime SettlementEnd { get; set; }

        /// <summary>
        ///     销售金额
        /// </summary>
        public decimal SalesMoney { get; set; }

        /// <summary>
        ///     结算金额
        /// </summary>
        public decimal SettlementMoney { get; set; }

        /// <summary>
        ///     信息状态：1审核，2完成
        /// </summary>
        public int SettlementStatus { get; set; }
    }
}
