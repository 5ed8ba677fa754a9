/*
 * Checks that ABConvert turns AV number 170001 into its BV string, and turns that BV string back
 * into the "av" form.
 */
using Dal;
using Xunit;

namespace Tests
{
    public class ABConvertTests
    {
        [Fact]
        public void ConvertsAvToBvAndBack()
        {
            Assert.Equal("BV17x411w7KC", ABConvert.ToBVString("170001"));
            Assert.Equal("av170001", ABConvert.ToAVString("BV17x411w7KC"));
        }
    }
}
