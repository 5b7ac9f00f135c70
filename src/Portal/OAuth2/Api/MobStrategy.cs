/*
 * Holds a time-limited strategy for a mobile service as a TimeStrategyModel inside a
 * MobStrategyModel. One of the Init methods must run first. InitByFees builds the expiry from a
 * fee JSON's Validity, and InitByModel restores a model written out earlier through Model. Enabled
 * and LastTime then read the stored Expires, and both throw NullReferenceException if no Init has
 * run.
 */
using System;

using Common;

namespace Portal.OAuth2.Api
{
    public class MobStrategy : IStrategy
    {
        private MobStrategyModel _model;
        /// <summary>
        /// 序例化后的字典集，用于存储在数据库实例记录中
        /// </summary>
        public string Model
        {
            get
            {
                // Serializes the whole model, so passing this string back to InitByModel rebuilds
                // the same Expires and Validity.
                return JsonHelper.SerializeObject(this._model);
            }
        }
        /// <summary>
        /// 根据策略配置生成策略实例
        /// </summary>
        /// <param name="jsonContent"></param>
        public void InitByModel(string jsonContent)
        {
            this._model = JsonHelper.DeserializeObject<MobStrategyModel>(jsonContent);
        }
        /// <summary>
        /// 根据服务规格默认生成策略实例
        /// </summary>
        /// <param name="jsonContent"></param>
        public void InitByFees(string jsonContent)
        {
            MobFees fees = JsonHelper.DeserializeObject<MobFees>(jsonContent);
            // Expires counts from midnight of the local current day, not from now: a Validity of
            // 30 days set at any hour gives midnight 30 days later.
            this._model = new MobStrategyModel { TimeStrategy = new TimeStrategyModel { Expires = DateTime.Today.Add(fees.Validity), Validity = fees.Validity } };
        }
        /// <summary>
        /// 根据服务规格默认生成策略实例
        /// </summary>
        /// <param name="jsonContent"></param>
        public void InitByFees(DateTime start, string jsonContent)
        {
            MobFees fees = JsonHelper.DeserializeObject<MobFees>(jsonContent);
            this._model = new MobStrategyModel { TimeStrategy = new TimeStrategyModel { Expires = start.Add(fees.Validity), Validity = fees.Validity } };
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
            // data is bound at runtime and needs a Time member comparable with DateTime; the
            // strict less-than makes the strategy lapse at exactly Expires.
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
    }
    public class MobStrategyData
    {
        public DateTime Time { get; set; }
    }
    public class MobStrategyModel
    {
        public TimeStrategyModel TimeStrategy { get; set; }
    }
}
