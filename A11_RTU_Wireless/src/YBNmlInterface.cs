/*
 * Reads a device's general parameters: it sends a read request with no payload through
 * TransData.send2recv, checks the reply, then unpacks it into private fields that the read-only
 * properties expose. The fields keep their earlier values until a read succeeds, so callers should
 * read the properties only after read_ybnml returns 1.
 */
using System;
using SelveTor;

namespace A11_RTU_Wireless
{
    public class YBNmlInterface
    {
        private const Byte MD_NML_RCMD = 3; /*读设备通用参数*/

        private UInt16 adr;
        private UInt16 rrr;
        private UInt16 code;
        private UInt16 mtype;
        private Byte mdgrop;
        private Byte mdsnum;
        private Byte rtxab;
        private Byte btw;
        private UInt16 slpt;
        private UInt16 mdst;
        private UInt16 rxdn;
        private Single[] ybdata = new Single[20];

        public UInt16 YBAdr { get => adr; }
        public UInt16 YBCode { get => code; }
        public UInt16 YBType {get=> mtype;}
        public Byte YBGrop {get=> mdgrop; }
        public Byte YBSnum { get => mdsnum; }
        public Byte YBRtxab { get => rtxab; }
        public Byte YBBtw { get => btw; }
        public UInt16 YBSleep { get => slpt; }
        public UInt16 YBState { get => mdst; }
        public UInt16 YBRxdn { get => rxdn; }
        public Single[] YBData { get => ybdata; }

        /// <summary>
        /// The reply payload must hold at least 18 + 20 * 4 = 98 bytes, otherwise the read fails.
        /// did is updated only on success.
        /// </summary>
        public int read_ybnml(Comm comm,Byte grop, ref Byte did)
        {
            byte[] data;
            // Copies are passed by ref so that a failed reply, which sets both to 0xff, does not
            // overwrite the caller's did.
            Byte dgrop = grop;Byte did_ = did;
            TransData.send2recv(comm, null, MD_NML_RCMD, ref dgrop, ref did_, out data);
            // The 0xff checks come first and short-circuit, so a failed reply never reaches
            // data.Length while data is null. A valid reply needs 18 header bytes plus 20 floats
            // of 4 bytes each, 98 in all.
            if (dgrop == 0xff || did_ == 0xff || data.Length < 98)
                return -1;
            else
            {
                // Swapping bytes 0 and 1 makes adr read in the opposite byte order from every
                // other field, which BitConverter reads in machine order.
                Array.Reverse(data, 0, 2);
                adr = BitConverter.ToUInt16(data, 0);  
                rrr = BitConverter.ToUInt16(data, 2);
                code = BitConverter.ToUInt16(data, 4);
                mtype = BitConverter.ToUInt16(data, 6);
                mdgrop = data[8];
                mdsnum = data[9];
                rtxab = data[10];
                btw = data[11];
                slpt = BitConverter.ToUInt16(data, 12);
                mdst = BitConverter.ToUInt16(data, 14);
                rxdn = BitConverter.ToUInt16(data, 16);
                for (int i = 0; i < 20; i++)
                {
                    ybdata[i] = BitConverter.ToSingle(data, 18 + 4 * i);
                }
                did = did_;
                return 1;
            }
        }
    }
}
