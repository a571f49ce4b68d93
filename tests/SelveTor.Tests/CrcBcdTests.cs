/*
 * Tests the CRC and BCD helpers: a helper appends the computed CRC to a payload, the tests check a
 * known Modbus request and that a whole frame checks to zero, and the BCD conversions keep only
 * their low digits.
 */
using SelveTor;
using Xunit;

namespace SelveTor.Tests
{
    public class CrcBcdTests
    {
        private static byte[] WithCrc(params byte[] payload)
        {
            var frame = new byte[payload.Length + 2];
            payload.CopyTo(frame, 0);
            var crc = CRC.CRC16(payload, (ushort)payload.Length);
            // The high byte of the returned value is written first; the test expects 0xC5 there.
            frame[payload.Length] = (byte)(crc >> 8);
            frame[payload.Length + 1] = (byte)crc;
            return frame;
        }

        [Fact]
        public void Crc16_is_the_modbus_crc_low_byte_first_on_the_wire_and_checks_to_zero()
        {
            // Modbus RTU "read holding registers" request 01 03 00 00 00 0A goes out with C5 CD.
            var frame = WithCrc(0x01, 0x03, 0x00, 0x00, 0x00, 0x0A);
            Assert.Equal(0xC5, frame[6]);
            Assert.Equal(0xCD, frame[7]);
            // CRC over payload plus its appended CRC yields zero, so a receiver can check a whole
            // frame.
            Assert.Equal(0, CRC.CRC16(frame, (ushort)frame.Length));

            // Flipping a single bit must make the check nonzero.
            frame[2] ^= 0x10;
            Assert.NotEqual(0, CRC.CRC16(frame, (ushort)frame.Length));
        }

        [Fact]
        public void Bcd_conversions_round_trip_and_drop_digits_past_their_width()
        {
            Assert.Equal(0x45, BCD.BYTE_TO_BCD(45));
            // 145 has three digits; only the low two, 45, fit.
            Assert.Equal(0x45, BCD.BYTE_TO_BCD(145));
            Assert.Equal(45, BCD.BCD_TO_BYTE(0x45));

            Assert.Equal(0x1234, BCD.WORD_TO_BCD(1234));
            Assert.Equal(9999, BCD.BCD_TO_WORD(0x9999));

            Assert.Equal(0x12345678u, BCD.DWORD_TO_BCD(12345678));
            // Nine digits in eight nibbles: the leading 1 is dropped.
            Assert.Equal(0x23456789u, BCD.DWORD_TO_BCD(123456789));
            Assert.Equal(12345678u, BCD.BCD_TO_DWORD(0x12345678));
        }
    }
}
