/*
 * Checks that a default-constructed CharTable loads ten entries whose codes map through index to
 * slots of CHAR, and that an unknown code lands on slot 2728, which holds an empty string.
 */
using FF7;
using Xunit;

namespace FF7.Tests
{
    public class CharTableTests
    {
        [Fact]
        public void LoadsShippedTable()
        {
            CharTable table = new CharTable();
            Assert.Equal(10, table.Count);
            Assert.Equal("零", table.CHAR[table.index("0000")]);
            Assert.Equal("九", table.CHAR[table.index("0009")]);
        }

        [Fact]
        public void UnknownCodeGivesEmptySlot()
        {
            CharTable table = new CharTable();
            Assert.Equal(2728, table.index("zzzz"));
            Assert.Equal("", table.CHAR[table.index("zzzz")]);
        }
    }
}
