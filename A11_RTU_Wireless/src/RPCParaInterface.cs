/*
 * Holds a pump schedule block and exchanges it with a device through TransData.send2recv.
 * write_rpcpara packs the fields into a 36-byte payload under command 8, and read_rpcpara sends an
 * empty request under command 7. Both then overwrite the fields from the first 15 bytes of the
 * reply. Each returns 1 on success, and -1 when TransData rejects the frame or any exception is
 * thrown.
 */
using System;
using SelveTor;


namespace A11_RTU_Wireless
{
    /// <summary>
    /// Pump start/stop schedule (commands 7 read, 8 write), carried in a 36-byte block.
    /// </summary>
    public class RPCParaInterface
    {
        /// <summary>
        /// Each command byte travels in the frame's data-type field. TransData.receive drops any
        /// reply whose data-type byte differs, so a reply to 8 must also carry 8.
        /// </summary>
        private const byte RPC_RUN_RCMD = 7;
        private const byte RPC_RUN_WCMD = 8;

        /// <summary>
        /// No property sets this field. It starts at 0, is sent as it stands in bytes 0..1 of each
        /// write, and is replaced by whatever bytes 0..1 of a reply hold.
        /// </summary>
        private UInt16 crc;
        private UInt16 welltype;
        private UInt16 blocktype;
        private UInt16 blocktime;
        private UInt16 blocknum;
        private Byte blockmode;
        private Byte blockcalm;
        private Byte starthour;
        private Byte startminute;
        private Byte startsecond;

        public UInt16 WellType { get => welltype; set => welltype = value; }
        public UInt16 BlockType { get => blocktype; set => blocktype = value; }
        public UInt16 BlockTime { get => blocktime; set => blocktime = value; }
        public UInt16 BlockNum { get => blocknum; set => blocknum = value; }
        public Byte BlockMode { get => blockmode; set => blockmode = value; }
        public Byte BlockCalm { get => blockcalm; set => blockcalm = value; }
        public String StartTime {
            // Written without zero padding, so 7:05:00 reads back as "7:5:0". The setter accepts
            // either form.
            get => starthour + ":" + startminute + ":" +startsecond;
            set {
                // Any text that is not three colon-separated values from 0 to 255 resets the time
                // to 0:0:0 instead of throwing.
                try
                {
                   char[] seq = { ':' };
                   string[] ret = value.Split(seq);
                   // Parts after the third are ignored, so "7:5:0:9" stores 7:5:0. Each part only
                   // has to fit a byte, so "30:70:99" is kept as given.
                   starthour = Convert.ToByte(ret[0]);
                   startminute = Convert.ToByte(ret[1]);
                   startsecond = Convert.ToByte(ret[2]);
                }
                catch {
                    // All three are reset even when earlier parts parsed, so "7:x:0" gives 0:0:0
                    // rather than 7:0:0. A null value also ends here, because Split throws on it.
                    starthour = startminute = startsecond = 0;
                }
                
            }
        }

        public int write_rpcpara(Comm comm,byte grop)
        {
            try
            {
                // 36 bytes are sent, but only bytes 0..14 are filled. The rest go out as zero.
                byte[] data, buf = new byte[2*18];
                Array.Copy(BitConverter.GetBytes(crc), 0, buf, 0, 2);
                Array.Copy(BitConverter.GetBytes(welltype), 0, buf, 2, 2);
                Array.Copy(BitConverter.GetBytes(blocktype), 0, buf, 4, 2);
                Array.Copy(BitConverter.GetBytes(blocktime), 0, buf, 6, 2);
                Array.Copy(BitConverter.GetBytes(blocknum), 0, buf, 8, 2);
                buf[10] = blockmode;
                buf[11] = blockcalm;
                buf[12] = starthour;
                buf[13] = startminute;
                buf[14] = startsecond;
                // The group selects the target, and the id is always 0 for this block.
                Byte dgrop = grop;
                Byte did = 0;
                // The length that send2recv returns is ignored. Success is judged only by the
                // group and id it writes back.
                TransData.send2recv(comm, buf, RPC_RUN_WCMD, ref dgrop, ref did, out data);
                // Only the 0xff/0xff pair counts as failure, so a reply with any other group or id
                // is accepted, even one that differs from grop.
                if (dgrop == 0xff && did == 0xff) return -1;
                else//这里没有计算CRC校验码
                {
                    // The fields are decoded one at a time, so a reply shorter than 15 bytes
                    // throws partway. With a 12-byte reply, crc through blockcalm are replaced,
                    // the start time is not, and -1 is returned.
                    crc = BitConverter.ToUInt16(data, 0);
                    welltype = BitConverter.ToUInt16(data, 2);
                    blocktype = BitConverter.ToUInt16(data, 4);
                    blocktime = BitConverter.ToUInt16(data, 6);
                    blocknum = BitConverter.ToUInt16(data, 8);
                    blockmode = data[10];
                    blockcalm = data[11];
                    starthour = data[12];
                    startminute = data[13];
                    startsecond = data[14];
                    return 1;
                }
            }
            catch{
                return -1;
            }
        }

        public int read_rpcpara(Comm comm,byte grop)
        {
            try
            {
                byte[] data;
                Byte dgrop = grop;
                Byte did = 0;
                // A null payload makes an 8-byte header-only request with group grop and id 0.
                TransData.send2recv(comm, null, RPC_RUN_RCMD, ref dgrop, ref did, out data);
                if (dgrop == 0xff && did == 0xff) return -1;
                else
                {
                    // This uses the same 15-byte layout, and the same partial update on a short
                    // reply, as the decode in write_rpcpara.
                    crc = BitConverter.ToUInt16(data, 0);
                    welltype = BitConverter.ToUInt16(data, 2);
                    blocktype = BitConverter.ToUInt16(data, 4);
                    blocktime = BitConverter.ToUInt16(data, 6);
                    blocknum = BitConverter.ToUInt16(data, 8);
                    blockmode = data[10];
                    blockcalm = data[11];
                    starthour = data[12];
                    startminute = data[13];
                    startsecond = data[14];
                    return 1;
                }
            }
            catch{
                return -1;
            }
        }

    }
}
