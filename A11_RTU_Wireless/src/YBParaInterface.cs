/*
 * Reads and writes a device's run parameters as one fixed binary block: 18 header bytes then two
 * bytes per extended parameter. write_ybpara packs the current property values into that block and
 * sends it. read_ybpara sends an empty request. Both unpack the reply into the same fields and
 * return 1, or 0 when the reply has type 0 and id 0, or -1 on failure.
 */
using System;
using System.Collections.Generic;
using SelveTor;

namespace A11_RTU_Wireless
{
    public class YBParaInterface
    {
        private const Byte MD_RUN_RCMD = 5;  /*读设备运行参数*/
        private const Byte MD_RUN_WCMD = 6;  /*写设备运行参数*/

        private UInt16 crc;
        private UInt16 ybcs;
        private UInt16 ybtype;
        private Byte ybgrop;
        private Byte ybid;
        private UInt16 ybsleep;
        private UInt16 ybnormaladr;
        private UInt16 ybnormalnum;
        private UInt16 ybparaadr;
        private UInt16 ybparanum;
        /// <summary>
        /// The number of entries sets how many bytes past offset 18 are packed and parsed. Both
        /// methods use 16 zero entries when they have to create the list.
        /// </summary>
        private List<UInt16> extendpara;

        public UInt16 YBType { get => ybtype; set => ybtype = value; }
        public Byte YBGrop { get => ybgrop; set => ybgrop = value; }
        public Byte YBID { get => ybid; set => ybid = value; }
        public UInt16 YBSleep { get => ybsleep; set => ybsleep = value; }
        public UInt16 YBNormalAdr { get => ybnormaladr; set => ybnormaladr = value; }
        public UInt16 YBNormalNum { get => ybnormalnum; set => ybnormalnum = value; }
        public UInt16 YBParaAdr { get => ybparaadr; set => ybparaadr = value; }
        public UInt16 YBParaNum { get => ybparanum; set => ybparanum = value; }
        public List<UInt16> YBExtendPara { get => extendpara; set => extendpara = value; }

        public int write_ybpara(Comm comm,byte did)
        {
            try
            {
                // This applies only when the caller never set YBExtendPara. A list the caller
                // supplied is sent at its own length.
                if (extendpara == null){
                    extendpara = new List<ushort>();
                    extendpara.AddRange(new ushort[16]);
                }
                // With 16 extended parameters the payload is 18 + 2 * 16 = 50 bytes. Bytes 0 and 1
                // are not written and stay zero.
                byte[] buf = new byte[2 * 9+2*extendpara.Count];
                Array.Copy(BitConverter.GetBytes(ybcs), 0, buf, 2, 2);
                Array.Copy(BitConverter.GetBytes(ybtype), 0, buf, 4, 2);
                buf[6] = ybgrop;
                buf[7] = ybid;
                Array.Copy(BitConverter.GetBytes(ybsleep), 0, buf, 8, 2);
                Array.Copy(BitConverter.GetBytes(ybnormaladr), 0, buf, 10, 2);
                Array.Copy(BitConverter.GetBytes(ybnormalnum), 0, buf, 12, 2);
                Array.Copy(BitConverter.GetBytes(ybparaadr), 0, buf, 14, 2);
                Array.Copy(BitConverter.GetBytes(ybparanum), 0, buf, 16, 2);
                for (int i = 0; i < extendpara.Count; i++)
                {
                    Array.Copy(BitConverter.GetBytes(extendpara[i]), 0, buf, 18 + i*2, 2);
                }
                // Group 0 goes into the request frame. The reply's group and id land in the locals
                // and are used only for the failure test.
                Byte dgrop = 0;Byte did_ = did;Byte[] data;
                TransData.send2recv(comm, buf, MD_RUN_WCMD, ref dgrop, ref did_, out data);
                // A failed receive sets both to 0xff and leaves data null.
                if (dgrop == 0xff && did_ == 0xff) return -1;
                else
                {
                    // The reply is parsed at the same offsets as the request. If it is shorter
                    // than 18 + 2 * extendpara.Count bytes, BitConverter throws, the catch returns
                    // -1, and any fields already parsed keep their new values.
                    ybcs = BitConverter.ToUInt16(data, 2);
                    ybtype = BitConverter.ToUInt16(data, 4);
                    ybgrop = data[6];
                    ybid = data[7];
                    ybsleep = BitConverter.ToUInt16(data, 8);
                    ybnormaladr = BitConverter.ToUInt16(data, 10);
                    ybnormalnum = BitConverter.ToUInt16(data, 12);
                    ybparaadr = BitConverter.ToUInt16(data, 14);
                    ybparanum = BitConverter.ToUInt16(data, 16);
                    for (int i = 0; i < extendpara.Count; i++)
                    {
                        extendpara[i] = BitConverter.ToUInt16(data, 18 + 2 * i);
                    }
                    // A reply with type 0 and id 0 is still parsed and stored. It is reported as 0
                    // rather than as a failure.
                    if (ybtype == 0 && ybid == 0)
                    {
                        return 0;
                    }
                    else return 1;
                }
            }
            catch
            {
                // A null or short reply ends up here, so -1 means either no valid frame or a
                // payload too small to parse.
                return -1;
            }
        }

        public int read_ybpara(Comm comm,byte did)
        {
            try
            {
                // This replaces any list the caller assigned, so a read always parses exactly 16
                // extended parameters. The reply must therefore hold at least 18 + 32 = 50 bytes.
                extendpara = new List<ushort>();
                extendpara.AddRange(new ushort[16]);
                byte[] data;
                Byte dgrop = 0;Byte did_ =  did;
                TransData.send2recv(comm, null, MD_RUN_RCMD, ref dgrop, ref did_, out data);
                if (dgrop == 0xff && did_ == 0xff) return -1;
                else
                {
                    ybcs = BitConverter.ToUInt16(data, 2);
                    ybtype = BitConverter.ToUInt16(data, 4);
                    ybgrop = data[6];
                    ybid = data[7];
                    ybsleep = BitConverter.ToUInt16(data, 8);
                    ybnormaladr = BitConverter.ToUInt16(data, 10);
                    ybnormalnum = BitConverter.ToUInt16(data, 12);
                    ybparaadr = BitConverter.ToUInt16(data, 14);
                    ybparanum = BitConverter.ToUInt16(data, 16);
                    // The loop count comes from the 16-entry list created above, not from the
                    // reply's length.
                    for (int i = 0; i < extendpara.Count; i++){
                        extendpara[i] = BitConverter.ToUInt16(data, 18 + 2 * i);
                    }
                    if (ybtype == 0 && ybid == 0)
                    {
                        return 0;
                    }
                    else return 1;
                }
            }
            catch
            {
                return -1;
            }
        }

    }
}
