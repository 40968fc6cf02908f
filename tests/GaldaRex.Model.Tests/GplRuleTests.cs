/*
 * Checks that WordWrap splits text into lines no longer than the given width, breaking at spaces
 * and cutting over-long words.
 */
using System.Linq;
using GaldaRex.Gpl;
using Xunit;

namespace GaldaRex.Model.Tests
{
    public class GplRuleTests
    {
        [Fact]
        public void WordWrapKeepsEveryLineWithinTheWidth()
        {
            var lines = "Zwemmen voor volwassenen met begeleiding Aquajoggingsessiesvoorgevorderden".WordWrap(12).ToArray();
            Assert.All(lines, l => Assert.True(l.Length <= 12, l));
            // At width 12, a 12-character pair of words still fits on one line, but "met
            // begeleiding" (15) does not, so "met" stands alone.
            Assert.Equal(new[] { "Zwemmen voor", "volwassenen", "met", "begeleiding" }, lines.Take(4));
            Assert.Equal("Aquajoggings", lines[4]);
        }
    }
}
