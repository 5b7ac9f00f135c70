/*
 * Holds the expiry strategy for the shop PC service: ShopPcFees supplies a Validity span, and
 * ShopPcStrategy keeps Expires and Validity inside a ShopPcStrategyModel. Fees build a fresh
 * model, while InitByModel restores one saved as the JSON from Model. Enabled and LastTime read
 * only Expires; Validity is kept in the serialized record, but no method here uses it.
 */
using System;
using Common;

namespace Portal.OAuth2.Api
{
    public class ShopPcFees
    {
        public TimeSpan Validity { get; set; }
    }
}
namespace Portal.OAuth2.Api
{
    public class ShopPcStrategy : IStrategy
    {
        private ShopPcStrategyModel _model;
        /// <summary>
        /// 序例化后的字典集，用于存储在数据库实例记录中
        /// </summary>
        public string Model
        {
            get
            {
                return JsonHelper.SerializeObject(this._model);
            }
        }
        /// <summary>
        /// 根据策略配置生成策略实例
        /// </summary>
        /// <param name="jsonContent"></param>
        public void InitByModel(string jsonContent)
        {
            // Expects the JSON shape Model produces, with a TimeStrategy object holding Expires
            // and Validity.
            this._model = JsonHelper.DeserializeObject<ShopPcStrategyModel>(jsonContent);
        }
        /// <summary>
        /// 根据服务规格默认生成策略实例
        /// </summary>
        /// <param name="jsonContent"></param>
        public void InitByFees(string jsonContent)
        {
            ShopPcFees fees = JsonHelper.DeserializeObject<ShopPcFees>(jsonContent);
            this._model = new ShopPcStrategyModel { TimeStrategy = new TimeStrategyModel { Expires = DateTime.Today.Add(fees.Validity), Validity = fees.Validity } };
        }
        /// <summary>
        /// 根据服务规格默认生成策略实例
        /// </summary>
        /// <param name="jsonContent"></param>
        public void InitByFees(DateTime start, string jsonContent)
        {
            ShopPcFees fees = JsonHelper.DeserializeObject<ShopPcFees>(jsonContent);
            // Anchors the term at the given start, so renewing from an old Expires with a 10-day
            // Validity yields an Expires ten days after it.
            this._model = new ShopPcStrategyModel { TimeStrategy = new TimeStrategyModel { Expires = start.Add(fees.Validity), Validity = fees.Validity } };
        }
        /// <summary>
        /// 策略是否有效
        /// </summary>
        /// <returns></returns>
        public bool Enabled(dynamic data)
        {
            // At a data.Time equal to Expires this returns false; one tick earlier it returns
            // true.
            return data.Time < this._model.TimeStrategy.Expires;
        }
        /// <summary>
        /// 终结日期
        /// </summary>
        /// <returns></returns>
        public DateTime LastTime()
        {
            return this._model.TimeStrategy.Expires;
        }
        public void Add(string jsonContent)
        {
            throw new NotImplementedException();
        }
    }
    public class ShopPcStrategyData
    {
        public DateTime Time { get; set; }
    }
    public class ShopPcStrategyModel
    {
        public TimeStrategyModel TimeStrategy { get; set; }
    }
}
