/*
 * Holds a time-limited strategy for the PC service: PcFees supplies a Validity span, and
 * PcStrategy turns it into an expiry kept in a PcStrategyModel. Either InitByFees or InitByModel
 * must run before Model, Enabled or LastTime, since those read the model and otherwise meet null.
 * The model goes out as JSON through Model and comes back through InitByModel.
 */
using System;
using Common;

namespace Portal.OAuth2.Api
{
    /// <summary>
    /// Deserialization target for the fee JSON; only Validity is read, as the length of one term.
    /// </summary>
    public class PcFees
    {
        public TimeSpan Validity { get; set; }
    }
}
namespace Portal.OAuth2.Api
{
    public class PcStrategy : IStrategy
    {
        private PcStrategyModel _model;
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
            this._model = JsonHelper.DeserializeObject<PcStrategyModel>(jsonContent);
        }
        /// <summary>
        /// 根据服务规格默认生成策略实例
        /// </summary>
        /// <param name="jsonContent"></param>
        public void InitByFees(string jsonContent)
        {
            PcFees fees = JsonHelper.DeserializeObject<PcFees>(jsonContent);
            this._model = new PcStrategyModel { TimeStrategy = new TimeStrategyModel { Expires = DateTime.Today.Add(fees.Validity), Validity = fees.Validity } };
        }
        /// <summary>
        /// 根据服务规格默认生成策略实例
        /// </summary>
        /// <param name="jsonContent"></param>
        public void InitByFees(DateTime start, string jsonContent)
        {
            PcFees fees = JsonHelper.DeserializeObject<PcFees>(jsonContent);
            // Expires is start plus Validity, so a start at noon with a 2-day Validity expires at
            // noon two days later, unlike the other overload, which anchors at midnight today.
            this._model = new PcStrategyModel { TimeStrategy = new TimeStrategyModel { Expires = start.Add(fees.Validity), Validity = fees.Validity } };
        }
        /// <summary>
        /// 策略是否有效
        /// </summary>
        /// <returns></returns>
        public bool Enabled(dynamic data)
        {
            // Returns true only while data.Time is strictly before Expires; a PcStrategyData, or a
            // StrategyDataObject built from one, has the Time member this needs.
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
    public class PcStrategyData
    {
        public DateTime Time { get; set; }
    }
    public class PcStrategyModel
    {
        public TimeStrategyModel TimeStrategy { get; set; }
    }
}
