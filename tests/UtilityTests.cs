/*
 * Pins down Utility's byte helpers: the checksum test, the PK name builder, and word and dword
 * access, where the assertions show HL is big-endian and LH little-endian.
 */
using WSPWG4CommonResources;
using Xunit;

namespace WSPWG4CommonResources.Tests
{
    public class UtilityTests
    {
        [Fact]
        public void VerifyChecksumAcceptsOnlyTheTrailingBigEndianSum()
        {
            // Data 01 FF 03 sums to 1+255+3 = 0x103, and the last four bytes 00 00 01 03 hold that
            // sum big-endian, so this passes.
            Assert.True(Utility.verifyChecksum(new byte[] { 0x01, 0xFF, 0x03, 0x00, 0x00, 0x01, 0x03 }));
            // The same sum stored little-endian fails, as do null and a lone zero trailer with no
            // data.
            Assert.False(Utility.verifyChecksum(new byte[] { 0x01, 0xFF, 0x03, 0x03, 0x01, 0x00, 0x00 }));
            Assert.False(Utility.verifyChecksum(null));
            Assert.False(Utility.verifyChecksum(new byte[] { 0x00, 0x00, 0x00, 0x00 }));
        }

        [Fact]
        public void ComposePrtNameKeepsTheLastFourDigits()
        {
            Assert.Equal("PK0007.prt", Utility.ComposePrtName("7"));
            // Short input is zero-padded to four digits; longer input keeps only its last four.
            Assert.Equal("PK2345.prt", Utility.ComposePrtName("12345"));
            Assert.Equal("PK0000.prt", Utility.ComposePrtName(null));
        }

        [Fact]
        public void DWordsReadAndWriteInBothByteOrders()
        {
            byte[] bytes = { 0x12, 0x34, 0x56, 0x78 };
            Assert.Equal(0x12345678UL, Utility.GetDWordHL(bytes, 0));
            Assert.Equal(0x78563412UL, Utility.GetDWordLH(bytes, 0));

            byte[] hl = new byte[6], lh = new byte[6];
            Utility.SetDWordHL(hl, 1, 0x12345678);
            // LH of the swapped value must equal the HL bytes, and the zeros at both ends show
            // each write stays within its four bytes at the offset.
            Utility.SetDWordLH(lh, 1, 0x78563412);
            Assert.Equal(new byte[] { 0, 0x12, 0x34, 0x56, 0x78, 0 }, hl);
            Assert.Equal(hl, lh);
        }

        [Fact]
        public void WordsReadAndWriteInBothByteOrders()
        {
            byte[] bytes = { 0x12, 0x34 };
            Assert.Equal(0x1234, Utility.GetWordHL(bytes, 0));
            Assert.Equal(0x3412, Utility.GetWordLH(bytes, 0));

            byte[] hl = new byte[4], lh = new byte[4];
            Utility.SetWordHL(hl, 1, 0x1234);
            Utility.SetWordLH(lh, 1, 0x3412);
            Assert.Equal(new byte[] { 0, 0x12, 0x34, 0 }, hl);
            Assert.Equal(hl, lh);
        }
    }
}
