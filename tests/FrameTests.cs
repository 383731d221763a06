using System;
using BELRANIA;
using Xunit;

namespace BELRANIA.Tests
{
    public class FrameTests
    {
        [Fact]
        public void ParserReadsEachRecordType()
        {
            // Each record has 4 hex digits of length, 2 of type, then the body. The length counts
            // the type byte, the id and the data, e.g. "0005": 1 + 2 (F187) + 2 (4546) = 5.
            var frames = FrameParser.Parse(
                "0003" + "00" + "4142" +            // raw
                "0004" + "01" + "0A" + "4344" +     // local id u8
                "0005" + "02" + "F187" + "4546" +   // local id u16
                "0007" + "03" + "18DAF110" + "DEAD"); // CAN id u32

            Assert.Equal(4, frames.Count);
            Assert.Equal(new byte[] { 0x41, 0x42 }, frames[0].Data);
            var u8 = Assert.IsType<LocalFrameU8>(frames[1]);
            Assert.Equal(0x0A, u8.Id);
            Assert.Equal(new byte[] { 0x43, 0x44 }, u8.Data);
            var u16 = Assert.IsType<LocalFrameU16>(frames[2]);
            Assert.Equal(0xF187, u16.Id);
            // The data bytes are shown as text in quotes after the id.
            Assert.Equal("[ID: 0xF187]  \"EF\"", u16.ToString());
            var can = Assert.IsType<CanFrame>(frames[3]);
            Assert.Equal(0x18DAF110u, can.Address);
            Assert.Equal("[CAN_U32] Addr: 0x18DAF110, Data: DE-AD", can.ToString());
        }

        [Fact]
        public void ParserStopsAtAShortTailOrARecordPastTheEnd()
        {
            // A lone length with no body, or a length (9) longer than the rest (2 bytes), ends
            // parsing without throwing. Records already read are kept.
            Assert.Single(FrameParser.Parse("0003004142" + "0003"));
            Assert.Single(FrameParser.Parse("0003004142" + "00090041"));
        }

        [Fact]
        public void ParserRejectsAnUnknownRecordType()
        {
            // Type 07 is none of 00–03.
            Assert.Throws<NotSupportedException>(() => FrameParser.Parse("00020741"));
        }

        [Fact]
        public void HexStringTakesEitherCaseAndRejectsAnythingElse()
        {
            Assert.Equal(new byte[] { 0x0A, 0xFF, 0xab }, HexString.HexStringToBytes("0aFFab"));
            Assert.Empty(HexString.HexStringToBytes(""));
            // An odd count of digits is rejected, and so is any non-hex character, a space
            // included.
            Assert.Throws<FormatException>(() => HexString.HexStringToBytes("ABC"));
            Assert.Throws<FormatException>(() => HexString.HexStringToBytes("0G"));
            Assert.Throws<FormatException>(() => HexString.HexStringToBytes(" A"));
        }

        [Fact]
        public void SafeFileNameReplacesForbiddenCharactersHyphensAndSpaces()
        {
            // '/', spaces and hyphens all become '_'.
            Assert.Equal("Kia_Rio_EEPROM_2026_01_02_10_20_30", FileNameHelper.ToSafeFileName("Kia Rio/EEPROM 2026-01-02 10-20-30"));
            // A name with nothing to replace comes back unchanged. The dot is kept.
            Assert.Equal("a.b", FileNameHelper.ToSafeFileName("a.b", '#'));
        }
    }
}
