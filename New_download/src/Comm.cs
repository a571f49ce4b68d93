/*
 * Hides whether bytes travel over a serial port or a network stream, choosing the channel once in
 * the constructor and turning any I/O exception into a zero return.
 */
using System.Net.Sockets;

namespace New_download
{
    public class Comm
    {
        System.IO.Ports.SerialPort serialPort = null;
        NetworkStream netStream = null;
        bool type = false; // true:serial port, false:network
        public Comm(System.IO.Ports.SerialPort sp)
        {
            serialPort = sp;
            type = true;
        }
        public Comm(NetworkStream ns)
        {
            netStream = ns;
            type = false;
        }
        /// <summary>
        /// Returns 1 when the whole write succeeds and 0 if it throws; len must not exceed
        /// data.Length.
        /// </summary>
        public int send(byte[] data, int len)
        {
            int result;
            try
            {
                if (type)
                {
                    serialPort.Write(data, 0, len);
                }
                else
                {
                    netStream.Write(data, 0, len);
                }
                result = 1;
            }
            catch
            {
                result = 0;
            }
            return result;
        }
        public int receive(out byte[] data)
        {
            int result;
            try
            {
                // Each call reads at most 1024 bytes and returns how many arrived, possibly fewer.
                data = new byte[1024];
                result = type ? serialPort.Read(data, 0, data.Length) : netStream.Read(data, 0, data.Length);
            }
            catch
            {
                // A closed network stream also yields 0, so a null buffer is what marks the
                // failure.
                data = null;
                result = 0;
            }
            return result;
        }
    }
}
