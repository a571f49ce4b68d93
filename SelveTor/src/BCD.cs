/*
 * Converts between plain binary integers and packed BCD, where each 4-bit nibble holds one decimal
 * digit with the ones digit in the lowest nibble. Byte, 16-bit and 32-bit conversions are
 * independent static pairs, each undoing the other within its range.
 */
namespace SelveTor
{
    public class BCD
    {
        /// <summary>
        /// BYTE转BCD
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static byte BYTE_TO_BCD(byte value)
        {
            // The ones digit goes in the low nibble and the tens digit in the high nibble, so 45
            // gives 5 | 4<<4 = 0x45. The hundreds digit is dropped by the % 10, so 123 gives 0x23.
            return (byte)((value % 10) | ((value / 10) % 10 << 4));
        }

        /// <summary>
        /// BCD转BYTE
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static byte BCD_TO_BYTE(byte value)
        {
            // The high nibble is read as tens and the low nibble as ones, so 0x45 gives 4*10+5 =
            // 45. Nibbles are not checked to be 0–9.
            return (byte)(((value & 0XF0) >> 4) * 10 + (value & 0X0F));
        }


        /// <summary>
        /// WORD转BCD
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static ushort WORD_TO_BCD(ushort value)
        {
            // For 0–9999 each decimal digit fills one nibble, so 1234 gives 0x1234.
            return (ushort)(
                value % 10
                | ((value / 10) % 10 << 4)
                | ((value / 100) % 10 << 8)
                | ((value / 1000) << 12));
        }

        /// <summary>
        /// BCD转WORD
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static ushort BCD_TO_WORD(ushort value)
        {
            return (ushort)((value >> 12) * 1000
                + ((value & 0XF00) >> 8) * 100
                + ((value & 0XF0) >> 4) * 10
                + (value & 0X0F));
        }

        /// <summary>
        /// DWORD转BCD
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static uint DWORD_TO_BCD(uint value)
        {
            // Eight digits, one per nibble, so 12345678 gives 0x12345678. Any digit above the
            // eighth is dropped by the final % 10.
            return value % 10
                | ((value / 10) % 10 << 4)
                | ((value / 100) % 10 << 8)
                | ((value / 1000) % 10 << 12)
                | ((value / 10000) % 10 << 16)
                | ((value / 100000) % 10 << 20)
                | ((value / 1000000) % 10 << 24)
                | ((value / 10000000) % 10 << 28);
        }

        /// <summary>
        /// BCD转DWORD
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static uint BCD_TO_DWORD(uint value)
        {
            // Each nibble is weighted by its power of ten and the results are summed, undoing
            // DWORD_TO_BCD, so 0x00001234 gives 1234.
            return ((value & 0XF0000000) >> 28) * 10000000
                + ((value & 0X0F000000) >> 24) * 1000000
                + ((value & 0X00F00000) >> 20) * 100000
                + ((value & 0X000F0000) >> 16) * 10000
                + ((value & 0X0000F000) >> 12) * 1000
                + ((value & 0X00000F00) >> 8) * 100
                + ((value & 0X000000F0) >> 4) * 10
                + (value & 0X0000000F);
        }
    }
}
