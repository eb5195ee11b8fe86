/*
 * Checks the frame builder and checker of ComProtocol, and the conversion between DCS names and
 * their bytes in CommonFuncticon.
 */
using CPS_NoneDisplay.Data;
using Xunit;

namespace CPS_NoneDisplay.Tests
{
    public class ProtocolTests
    {
        [Fact]
        public void FrameHoldsLengthCommandPayloadAndChecksum()
        {
            // A frame is 0xAA, total length, command, direction, payload, checksum, then 0xBB. The
            // checksum is the low byte of length, command, direction and payload summed:
            // 0x06+0x01+0x01 gives 0x08, and 0x08+0x03+0x00+0x10+0xF5 gives 0x110, hence 0x10.
            byte[] empty = ComProtocol.loadData(ComProtocol.CMD_VERSION, ComProtocol.DIR_READ, null, 0);
            Assert.Equal(new byte[] { 0xAA, 0x06, 0x01, 0x01, 0x08, 0xBB }, new byte[] { empty[0], empty[1], empty[2], empty[3], empty[4], empty[5] });

            byte[] frame = ComProtocol.loadData(ComProtocol.CMD_CH_INFO, ComProtocol.DIR_WRITE, new byte[] { 0x10, 0xF5 }, 2);
            Assert.Equal(new byte[] { 0xAA, 0x08, 0x03, 0x00, 0x10, 0xF5, 0x10, 0xBB }, new byte[] { frame[0], frame[1], frame[2], frame[3], frame[4], frame[5], frame[6], frame[7] });
            Assert.True(ComProtocol.check(frame));
            // After one payload byte changes, the checksum no longer matches and check fails.
            frame[5] = 0xF6;
            Assert.False(ComProtocol.check(frame));
        }

        [Fact]
        public void DcsNamesAndTableBytesConvertBothWays()
        {
            // InitCodes is called before any conversion.
            CommonFuncticon.InitCodes();
            byte[] normal = CommonFuncticon.caculateFMnormalcode("D023N", 0);
            Assert.Equal(new byte[] { 0x76, 0x38, 0x13 }, normal);
            Assert.Equal("D023N", CommonFuncticon.octal_code_process(normal));

            // Second argument 1 gives the inverted form; each of its bytes is the bitwise
            // complement of the normal form's, so 0x76 becomes 0x89.
            byte[] inverted = CommonFuncticon.caculateFMnormalcode("D023I", 1);
            Assert.Equal(new byte[] { 0x89, 0xC7, 0xEC }, inverted);
            Assert.Equal("D023I", CommonFuncticon.octal_code_process(inverted));

            // An unknown name gives four zero bytes, and three zero bytes read back as 000000.
            Assert.Equal(new byte[4], CommonFuncticon.caculateFMnormalcode("D089N", 0));
            Assert.Equal("000000", CommonFuncticon.octal_code_process(new byte[] { 0x00, 0x00, 0x00 }));
        }
    }
}
