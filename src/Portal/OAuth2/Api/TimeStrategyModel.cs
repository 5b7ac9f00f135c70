/*
 * Stores a strategy's expiry moment and the term length behind it.
 */
using System;

namespace Portal.OAuth2.Api
{
    public class TimeStrategyModel
    {
        public DateTime Expires { get; set; }
        public TimeSpan Validity { get; set; }
    }
}
