/*
 * Checks that WepKey builds keys of the requested length from printable ASCII between '!' and '~'
 * and returns their hex. Also covers its hex conversion and character lookup.
 */
using System.Linq;
using WepKeyGenerator;
using Xunit;

namespace SmartFavorites.Tests
{
    public class WepKeyTests
    {
        [Fact]
        public void GenerateStrongKeyGivesTheHexOfANewKeyOfEachLength()
        {
            WepKey key = new WepKey();
            foreach (int type in new[] { 5, 13, 16, 29 })
            {
                // One instance is reused, so GetWepKey always reflects the key just generated.
                string hex = key.GenerateStrongKey(type);
                Assert.Equal(type, key.GetWepKey.Length);
                Assert.All(key.GetWepKey, c => Assert.InRange(c, '!', '~'));
                // Hex is two uppercase digits per character; for example '!' is 21 and '~' is 7E.
                Assert.Equal(string.Concat(key.GetWepKey.Select(c => ((int)c).ToString("X2"))), hex);
            }
        }

        [Fact]
        public void StringToHexAndLocateAsciiIndex()
        {
            WepKey key = new WepKey("Wep~1!");
            Assert.Equal("5765707E3121", key.StringToHex());
            // '!' is the first character of the range at index 0, while a space lies below the
            // range and gives -1.
            Assert.Equal(0, key.LocateAsciiIndex('!'));
            Assert.Equal(-1, key.LocateAsciiIndex(' '));
        }
    }
}
