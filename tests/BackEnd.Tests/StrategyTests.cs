/*
 * Runs the same checks on all four IStrategy implementations, supplied through MemberData.
 * InitByFees reads a JSON Validity written as a TimeSpan, and the two-argument overload is called
 * through dynamic so it binds on the concrete type. Enabled is checked against both an anonymous
 * object and typed data. Model is checked to rebuild an equal strategy.
 */
using System;
using System.Collections.Generic;
using Portal.OAuth2.Api;
using Xunit;

namespace BackEnd.Tests
{
    public class StrategyTests
    {
        public static IEnumerable<object[]> Strategies()
        {
            yield return new object[] { new PcStrategy() };
            yield return new object[] { new MobStrategy() };
            yield return new object[] { new ShopPcStrategy() };
            yield return new object[] { new ShopMobStrategy() };
        }

        /// <summary>
        /// TimeSpan text in days.hh:mm:ss, here thirty days.
        /// </summary>
        private const string ThirtyDays = "{\"Validity\":\"30.00:00:00\"}";

        [Theory]
        [MemberData(nameof(Strategies))]
        public void InitByFeesCountsFromToday(IStrategy strategy)
        {
            strategy.InitByFees(ThirtyDays);

            // Counting starts from DateTime.Today, midnight, so the time of day is dropped.
            Assert.Equal(DateTime.Today.AddDays(30), strategy.LastTime());
        }

        [Theory]
        [MemberData(nameof(Strategies))]
        public void InitByFeesFromStartKeepsTimeOfDayAndEndsAtExpires(IStrategy strategy)
        {
            DateTime start = new DateTime(2026, 3, 1, 9, 30, 0);
            dynamic dynamicStrategy = strategy;
            dynamicStrategy.InitByFees(start, ThirtyDays);
            DateTime expires = start.AddDays(30);

            Assert.Equal(expires, strategy.LastTime());
            // The end is exclusive: one second before expires is enabled, and expires itself is
            // not.
            Assert.True(strategy.Enabled(new StrategyDataObject(new { Time = expires.AddSeconds(-1) })));
            Assert.False(strategy.Enabled(new StrategyDataObject(new { Time = expires })));
            // Any strategy accepts either typed data class, not only its own kind.
            Assert.True(strategy.Enabled(new PcStrategyData { Time = expires.AddSeconds(-1) }));
            Assert.False(strategy.Enabled(new MobStrategyData { Time = expires }));
        }

        [Theory]
        [MemberData(nameof(Strategies))]
        public void ModelIsReadBackByInitByModel(IStrategy strategy)
        {
            dynamic dynamicStrategy = strategy;
            dynamicStrategy.InitByFees(new DateTime(2026, 1, 2, 3, 4, 5), "{\"Validity\":\"1.12:00:00\"}");
            // A fresh instance of the same concrete type, built through its parameterless
            // constructor.
            IStrategy copy = (IStrategy)Activator.CreateInstance(strategy.GetType());

            copy.InitByModel(strategy.Model);

            // Start 03:04:05 plus one day and twelve hours lands on 15:04:05 the next day, so the
            // copy keeps the exact expiry.
            Assert.Equal(new DateTime(2026, 1, 3, 15, 4, 5), copy.LastTime());
            Assert.Equal(strategy.Model, copy.Model);
        }
    }
}
