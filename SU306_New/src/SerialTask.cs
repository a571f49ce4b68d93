using System.IO.Ports;
using SelveTor;

namespace SU306_New
{
    /// <summary>
    /// The meter's serial framing: Modbus-style frames closed by a CRC16, sent and gathered by
    /// SelveTor's Comm with CRC enabled.
    /// </summary>
    class SerialTask
    {
        /// <summary>Sends len bytes of buf with the CRC appended; above 0 on success.</summary>
        public int sp_tx_send(SerialPort sp, byte[] buf, int len)
        {
            return new Comm(sp, true).Send(buf, len);
        }

        /// <summary>The whole reply, its two CRC bytes included, and its length; 0 and null on failure.</summary>
        public int sp_rx_receive(SerialPort sp, out byte[] buf)
        {
            return new Comm(sp, true).Receive(out buf);
        }

        public ushort CRC16(byte[] buf, ushort len)
        {
            return CRC.CRC16(buf, len);
        }
    }
}
