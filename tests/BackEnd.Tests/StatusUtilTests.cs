/*
 * Checks that StatusUtil maps enum values and pay states to their label strings, and returns an
 * empty string for values that have no label.
 */
using RALNEZO.ApiData.buyerorder;
using Xunit;

namespace BackEnd.Tests
{
    public class StatusUtilTests
    {
        [Fact]
        public void EnumRemarksAreTheirLabels()
        {
            Assert.Equal("女", StatusUtil.GetEnumRemark(StatusUtil.SexStatus.Woman));
            Assert.Equal("已发货", StatusUtil.GetEnumRemark(StatusUtil.OrderStatus.SendedGoods));
            // An undefined enum value gives an empty string rather than throwing.
            Assert.Equal("", StatusUtil.GetEnumRemark((StatusUtil.OrderStatus)9));
        }

        [Fact]
        public void PayStatesHaveLabelsForZeroAndOneOnly()
        {
            Assert.Equal("未支付", StatusUtil.GetPayStates(0));
            Assert.Equal("已支付", StatusUtil.GetPayStates(1));
            // Only 0 and 1 have labels; any other state gives an empty string.
            Assert.Equal("", StatusUtil.GetPayStates(2));
        }
    }
}
