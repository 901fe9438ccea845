using ConfigurationLib;
using Xunit;

namespace ConfigurationLib.Tests
{
    public class ConfigItemTests
    {
        [Fact]
        public void AsString_GivesTheLastValueSetInItsType()
        {
            var item = new ConfigItem();
            item.setInt(42);
            Assert.Equal("42", item.AsString);
            item.setString("rosso");
            Assert.Equal("rosso", item.AsString);
        }

        [Fact]
        public void AsString_IsEmptyForTheUnsetSentinels()
        {
            // int.MinValue and float.MinValue mean "not set", so AsString gives an empty string
            // instead of their digits.
            var item = new ConfigItem();
            item.setInt(int.MinValue);
            Assert.Equal(string.Empty, item.AsString);
            item.setFloat(float.MinValue);
            Assert.Equal(string.Empty, item.AsString);
        }

        [Fact]
        public void AsString_MarksAStringAnswerHeldAsAValueList()
        {
            // With two answer values on one item, AsString gives the -multival- marker instead of
            // either value.
            var item = new ConfigItem();
            item.setValue(new ConfigValue());
            item.addValue(new ConfigValue());
            Assert.Equal(2, item.CodiciRisposta.Count);
            Assert.Equal("-multival-", item.AsString);
        }
    }
}
