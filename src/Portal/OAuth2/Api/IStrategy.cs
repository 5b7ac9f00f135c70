#region

using System;
using Common;

#endregion

namespace Portal.OAuth2.Api
{
    /// <summary>
    /// Billable product channels a fee-based access rule can apply to; members carry no explicit
    /// values, so reordering them changes their numbers.
    /// </summary>
    public enum FeesType
    {
        /// <summary>
        ///     电脑端
        /// </summary>
        Pc,

        /// <summary>
        ///     手机端
        /// </summary>
        Mob,

        /// <summary>
        ///     旗舰店电脑总后台端
        /// </summary>
        ShopPc,

        /// <summary>
        ///     旗舰店手机端
        /// </summary>
        ShopMob,

        /// <summary>
        ///     店铺装修PC
        /// </summary>
        HigherStylePC,

        /// <summary>
        ///     微网站
        /// </summary>
        MicroSite,

        /// <summary>
        ///     微客服
        /// </summary>
        MicroKeFu,

        /// <summary>
        ///     服务店铺
        /// </summary>
        ServiceShop,

        /// <summary>
        ///     客户管理
        /// </summary>
        CustomerCard,

        /// <summary>
        ///     多店管理 英文 multi-shop
        /// </summary>
        MultiShop,

        /// <summary>
        /// 千官家
        /// </summary>
        QHW_QiGuanJia
    }

    /// <summary>
    /// Fee-based access rule that loads settings from JSON, takes added entries, answers whether
    /// access is enabled and reports its last update.
    /// </summary>
    public interface IStrategy
    {
        string Model { get; }
        void InitByFees(string jsonContent);
        void InitByModel(string jsonContent);
        void Add(string jsonContent);
        bool Enabled(object data);
        DateTime LastTime();
    }
}
