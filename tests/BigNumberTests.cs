/*
 * Checks double_evrac arithmetic, comparison, rounding and letter-suffixed printing.
 */
using Xunit;

public class BigNumberTests
{
    [Fact]
    public void ArithmeticAndPowerWorkOnTheWrappedDouble()
    {
        double_evrac a = 1500;
        double_evrac b = a * 2 + 500 - 1000;
        Assert.Equal(2500, b._Value);
        // Here ^ raises to a power: 3 ^ 2 gives 9, not the XOR result 1.
        Assert.Equal(9, ((double_evrac)3 ^ 2)._Value);
        Assert.True(b > a && a >= 1500 && a < b && b <= 2500);
        double_evrac c = 2.6;
        c.Round();
        Assert.Equal(3, c.ToInt());
    }

    [Theory]
    [InlineData(999.7, "999")]
    [InlineData(2000, "2a")]
    [InlineData(1234567, "1.23b")]
    [InlineData(500000, "500a")]
    [InlineData(5e15, "5e")]
    [InlineData(5e20, "500f")]
    [InlineData(5e25, "50h")]
    public void PrintUsesALetterPerThousand(double value, string expected)
    {
        // Each letter is a further factor of 1000: 5e20 is 500 × 10^18, the sixth letter f.
        Assert.Equal(expected, new double_evrac(value).print());
    }
}
