/*
 * Request extending CmdApi that carries the data for changing an order's expiry: agent id, order
 * number, client id, newest order type, years to add, an expiry time and a time span. Every
 * property is a plain field with no checks, so none of these values constrain one another here;
 * System is imported for DateTime and TimeSpan.
 */
using System;
using UtilityLibrary.Api;

namespace Portal.User.Api
{
    public class UserAddOrderExpiresApi : CmdApi
    {
        private int agentId;
        public int AgentId
        {
            set
            {
                this.agentId = value;
            }
            get
            {
                return this.agentId;
            }
        }

        private string orderNo;
        public string OrderNo
        {
            set
            {
                this.orderNo = value;
            }
            get
            {
                return this.orderNo;
            }
        }

        private int clientId;
        public int ClientId
        {
            set
            {
                this.clientId = value;
            }
            get
            {
                return this.clientId;
            }
        }

        private int newestOrderType;
        public int NewestOrderType
        {
            set
            {
                this.newestOrderType = value;
            }
            get
            {
                return this.newestOrderType;
            }
        }
        /// <summary>
        /// An int, so AddYears can hold zero or negative values; nothing here limits it.
        /// </summary>
        private int addYears;
        public int AddYears
        {
            set
            {
                this.addYears = value;
            }
            get
            {
                return this.addYears;
            }
        }

        /// <summary>
        /// DateTime is a value type, so an unset ExpiresTime reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime expiresTime;
        public DateTime ExpiresTime
        {
            set
            {
                this.expiresTime = value;
            }
            get
            {
                return this.expiresTime;
            }
        }

        /// <summary>
        /// An unset value reads as TimeSpan.Zero; the property below is named after its own type.
        /// </summary>
        private TimeSpan timeSpan;
        public TimeSpan TimeSpan
        {
            set
            {
                this.timeSpan = value;
            }
            get
            {
                return this.timeSpan;
            }
        }
    }
}
