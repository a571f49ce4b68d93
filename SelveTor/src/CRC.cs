namespace SelveTor
{
    /// <summary>
    /// CRC-16 of Modbus RTU (reflected polynomial 0xA001, start 0xFFFF). The result comes back
    /// with its two bytes swapped, so a caller that puts it high byte first sends the Modbus low
    /// byte first; over a frame that ends in its own CRC the result is 0.
    /// </summary>
    public class CRC
    {
        public static ushort CRC16(byte[] data, ushort len)
        {
            ushort crc = 0xFFFF;
            for (var i = 0; i < len; i++)
            {
                crc ^= data[i];
                for (var bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return (ushort)((crc << 8) | (crc >> 8));
        }
    }
}
