/*
 * ValidateNumber must accept a non-empty string of ASCII digits only, refusing the empty string,
 * letters, a minus sign and non-ASCII digits.
 */
using GPSLog;
using Xunit;

namespace GPSLog.Tests
{
    public class MyComboBoxTests
    {
        [Fact]
        public void ValidateNumberAcceptsOnlyAsciiDigits()
        {
            Assert.True(MyComboBox.ValidateNumber("65535"));
            Assert.False(MyComboBox.ValidateNumber(""));
            Assert.False(MyComboBox.ValidateNumber("12a"));
            Assert.False(MyComboBox.ValidateNumber("-1"));
            Assert.False(MyComboBox.ValidateNumber("١٢"));
        }
    }
}
