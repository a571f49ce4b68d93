using System;
using System.Threading;
using SelveTor;

namespace A11_RTU_Wireless
{
    /*数据封装与解析*/
    public class TransData
    {
        /// <summary>
        /// Pause in milliseconds between sending a request and reading the reply, so the device has
        /// time to answer before Receive is called.
        /// </summary>
        public static int TIMEDELAY = 50; /*通信间隔时间 */

        private const Int32 CFGSN = 1;
        private const Int32 COMCMD = 137;
        private const Int32 XYTYPE = 2;

        public const int ANKONG = 1;

        /// <summary>
        /// Builds a frame with an 8-byte header followed by the payload. Header: fixed CFGSN,
        /// COMCMD, XYTYPE, 0x01, then data type, group, id and payload length. A null payload gives
        /// a header-only frame of 8 bytes.
        /// </summary>
        private static int send(byte[] data,byte dtype,byte dgrop,byte did,out byte[] sendArray)
        {
            int len;
            if (data == null) len = 0;
            else len = data.Length;
            sendArray = new byte[8 + len];
            sendArray[0] = CFGSN;
            sendArray[1] = COMCMD;
            sendArray[2] = XYTYPE;
            sendArray[3] = 0x01;    /*默认值*/

            sendArray[4] = dtype;
            sendArray[5] = dgrop;
            sendArray[6] = did;

            // The length is held in one byte, so a payload must stay within 255 bytes. For
            // example, a 300-byte payload would be sent with a length of 44.
            sendArray[7] = (byte)len;

            for (int i = 0; i < len; i++) sendArray[8 + i] = data[i];
            return sendArray.Length;
        }
        /// <summary>
        /// Returns the payload length, or -1 if the frame is shorter than the header or than the
        /// length its header gives, or its fixed bytes or data type do not match. On -1, group and
        /// id are left at 0xff and data is null; callers check for that pair.
        /// </summary>
        private static int receive(byte[] recvArray,byte dtype,out byte dgrop,out byte did,out byte[] data)
        {
            int len;
            dgrop = 0xff;
            did = 0xff;
            data = null;
            if (recvArray == null || recvArray.Length <8) len = -1;
            else if (recvArray[0] != CFGSN || recvArray[1] != COMCMD || recvArray[2] != XYTYPE || recvArray[4] != dtype) len = -1;
            else if (recvArray.Length < 8 + recvArray[7]) len = -1;
            else{
                dgrop = recvArray[5];
                did = recvArray[6];
                // Length comes from the reply's own header byte, not from recvArray.Length.
                len = recvArray[7];
                data = new byte[len];
                Array.Copy(recvArray, 8, data, 0, len);
            }
            return len;
        }
        /// <summary>
        /// Sends one request and reads one reply. dgrop and did carry the request's group and id
        /// in, and the reply's group and id out (0xff on a rejected frame). The return value is the
        /// reply payload length or -1.
        /// </summary>
        public static int send2recv(Comm comm,byte[] sdata,byte dtype,ref byte dgrop,ref byte did,out byte[] rdata)
        {
            int sendLength = send(sdata, dtype, dgrop, did, out byte[] sendBuffer);
           comm.Send(sendBuffer, sendLength); 
            Thread.Sleep(TIMEDELAY);
            comm.Receive(out byte[] recvBuffer);
            return receive(recvBuffer, dtype, out dgrop, out did, out rdata);
        }
    }
}
