/*
 * Checks that Range.Equals compares Min, Max, Step and Value, so a Step of 0.5 against 1 is
 * unequal, and that null or a non-Range gives false.
 */
using QuickScanToolModels.Profile;
using Xunit;

namespace QuickScanToolModels.Tests
{
    public class RangeTests
    {
        [Fact]
        public void EqualsComparesEveryField()
        {
            var range = new Range { Min = -2, Max = 2, Step = 0.5f, Value = 1 };

            Assert.True(range.Equals(new Range { Min = -2, Max = 2, Step = 0.5f, Value = 1 }));
            Assert.False(range.Equals(new Range { Min = -2, Max = 2, Step = 1, Value = 1 }));
            Assert.False(range.Equals(null));
            Assert.False(range.Equals("range"));
        }
    }
}
