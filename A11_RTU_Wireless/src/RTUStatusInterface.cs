/*
 * Reads a 23-byte runtime status record from an RTU group using command 0x02. Each field gets a
 * read-only property. One timestamp is stored as seconds and shown as a date string.
 */
using System;
using SelveTor;

namespace A11_RTU_Wireless
{
    public class RTUStatusInterface
    {
        /// <summary>
        /// 读命令
        /// </summary>
        private const byte RTU_STATUS_RCMD = 0x02;

        private byte rpcst;
        private byte rpccmd;
        private byte block_cjcmd;
        private byte block_cjst;
        private ushort block_cjtime;
        private ushort gtunum;
        private ushort atunum;
        private uint gtutime;
        private ushort today_runtime;
        private ushort yesterday_runtime;
        private ushort current_runtime;
        private ushort total_runtime;
        private byte jcstate;

        public byte RPCST { get { return rpcst; } }
        public byte RPCCmd { get { return rpccmd; } }
        public byte BlockCJCmd { get { return block_cjcmd; } }
        public byte BlockCJST { get { return block_cjst; } }
        public ushort BlockCJTime { get { return block_cjtime; } }

        public ushort GtuNum { get { return gtunum; } }
        public ushort AtuNum { get { return atunum; } }
        /// <summary>
        /// Counts gtutime seconds from 1970-01-01, so 86400 gives 1970-01-02 00:00:00. The result
        /// is formatted with the current culture.
        /// </summary>
        public string GtuTime
        {
            get
            {
                DateTime dtStart = new DateTime(1970, 1, 1);
                return dtStart.AddSeconds(gtutime).ToString();
            }
        }
        
        public ushort TodayRunTime {get { return today_runtime; } }
        public ushort YesterdayRunTime { get { return yesterday_runtime; } }
        public ushort CurrentRunTime { get { return current_runtime; } }
        public ushort TotalRunTime { get { return total_runtime; } }
        public byte JCState { get { return jcstate; } }

        /// <summary>
        /// grop is passed by value, so the caller's variable is not changed by the ref call. The
        /// call returns -1 when either reply byte is 0xFF or the reply has fewer than 23 bytes.
        /// </summary>
        public int read_rtustatus(Comm comm,byte grop)
        {
            byte[] read_data;
            byte did = 0;

            TransData.send2recv(comm, null, RTU_STATUS_RCMD, ref grop, ref did, out read_data);
            if (grop == 0xFF || did == 0xFF || read_data.Length < 23)
            {
                return -1;
            }

            // Layout: four bytes at 0–3, ushorts at 4, 6 and 8, a uint at 10, ushorts at 14–20,
            // and a byte at 22.
            rpcst = read_data[0];
            rpccmd = read_data[1];
            block_cjcmd = read_data[2];
            block_cjst = read_data[3];
            block_cjtime = BitConverter.ToUInt16(read_data, 4);
            gtunum = BitConverter.ToUInt16(read_data, 6);
            atunum = BitConverter.ToUInt16(read_data, 8);
            gtutime = BitConverter.ToUInt32(read_data, 10);
            today_runtime = BitConverter.ToUInt16(read_data, 14);
            yesterday_runtime = BitConverter.ToUInt16(read_data, 16);
            current_runtime = BitConverter.ToUInt16(read_data, 18);
            total_runtime = BitConverter.ToUInt16(read_data, 20);
            jcstate = read_data[22];

            return 1;
        }

    }
}
