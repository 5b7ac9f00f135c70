/*
 * Holds the expiry strategy for the shop mobile service: ShopMobFees gives a Validity span, and
 * ShopMobStrategy stores Expires and Validity in a ShopMobStrategyModel. The model is set only by
 * InitByFees or InitByModel and is replaced whole on each call, so calling one after the other
 * keeps just the last.
 */
using System;

using Common;

namespace Portal.OAuth2.Api
{
    public class ShopMobFees
    {
        public TimeSpan Validity { get; set; }
    }
}
namespace Portal.OAuth2.Api
{
    public class ShopMobStrategy : IStrategy
    {
        private ShopMobStrategyModel _model;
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
            this._model = JsonHelper.DeserializeObject<ShopMobStrategyModel>(jsonContent);
        }
        /// <summary>
        /// 根据服务规格默认生成策略实例
        /// </summary>
        /// <param name="jsonContent"></param>
        public void InitByFees(string jsonContent)
        {
            ShopMobFees fees = JsonHelper.DeserializeObject<ShopMobFees>(jsonContent);
            // DateTime.Today drops the time of day, so a strategy created late in the day gets
            // less than the full Validity counted from now.
            this._model = new ShopMobStrategyModel { TimeStrategy = new TimeStrategyModel { Expires = DateTime.Today.Add(fees.Validity), Validity = fees.Validity } };
        }
        /// <summary>
        /// 根据服务规格默认生成策略实例
        /// </summary>
        /// <param name="jsonContent"></param>
        public void InitByFees(DateTime start, string jsonContent)
        {
            ShopMobFees fees = JsonHelper.DeserializeObject<ShopMobFees>(jsonContent);
            this._model = new ShopMobStrategyModel { TimeStrategy = new TimeStrategyModel { Expires = start.Add(fees.Validity), Validity = fees.Validity } };
        }
        public void Add(string jsonContent)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// 策略是否有效
        /// </summary>
        /// <returns></returns>
        public bool Enabled(dynamic data)
        {
            // Compares against the stored Expires, not against the current clock, so callers
            // choose which moment to test by what they put in data.Time.
            return data.Time < this._model.TimeStrategy.Expires;
        }
        /// <summary>
        /// 终结日期
        /// </summary>
        /// <returns></returns>
        public DateTime LastTime()
        {
            // Returns Expires as stored, which InitByModel may have set to whatever value the JSON
            // held.
            return this._model.TimeStrategy.Expires;
        }
    }
    public class ShopMobStrategyData
    {
        public DateTime Time { get; set; }
    }
    public class ShopMobStrategyModel
    {
        public TimeStrategyModel TimeStrategy { get; set; }
    }
}
