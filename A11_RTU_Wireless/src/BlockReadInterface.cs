/*
 * Reads one block of samples from an RTU over command 0x10 as a run of numbered frames. Frame 0
 * carries a header, including the point count pnum. Later frames carry 16-bit values, which are
 * gathered in order until pnum*4 have arrived. These are then split into four float arrays of pnum
 * entries each, and scaled. Only a read_block call that returns 1 fills the header properties and
 * data arrays. Three misses in a row end the call with -1.
 */
using System;
using SelveTor;

namespace A11_RTU_Wireless
{
    public class BlockReadInterface
    {
        private const byte RTU_BLOCK_RCMD = 0x10;

        private byte[] resv = new byte[14];
        private ushort rrr;
        private ushort rrr1;
        private ushort syst;
        private ushort s0pt;
        private ushort pnum;
        private ushort slen;
        private ushort tlen;
        private byte mode;
        private byte calm;
        private ushort lmin;
        private ushort lmax;
        private ushort upnum;
        private ushort dlphd;
        private ushort glphd;

        private float[] wydata;
        private float[] zhdata;
        private float[] dldata;
        private float[] gldata;

        public ushort SYST { get { return syst; } }
        public ushort S0PT { get { return s0pt; } }
        public ushort BlockNum { get { return pnum; } }
        public ushort SLen { get { return slen; } }
        public ushort SCircle { get { return tlen; } }
        public byte BlockMode { get { return mode; } }
        public byte BlockCalm { get { return calm; } }
        public ushort BlockLmin { get { return lmin; } }
        public ushort BlockLmax { get { return lmax; } }
        public ushort BlockUpNum { get { return upnum; } }
        public ushort BlockDLPhd { get { return dlphd; } }
        public ushort BlockGLPhd { get { return glphd; } }

        public float[] WYData { get { return wydata; } }
        public float[] ZHData { get { return zhdata; } }
        public float[] DLData { get { return dldata; } }
        public float[] GLData { get { return gldata; } }

        /// <summary>
        /// Asks for frame 0 first, then frames 1, 2, … in order. A frame-0 reply may arrive at any
        /// time, and it restarts the collection. A reply with any other frame number counts as a
        /// miss, and each good frame resets the miss count.
        /// </summary>
        public int read_block(Comm comm, byte grop)
        {
            int recv_cnt = 0;
            byte[] read_data;
            byte did = 0;
            System.Collections.ArrayList ushorts = new System.Collections.ArrayList();

            while (true)
            {
                // Fresh copies are needed because send2recv rewrites them by ref, and the reply
                // frame number is compared with the expected did.
                byte temp_grop = grop;
                byte temp_did = did;

                TransData.send2recv(comm, null, RTU_BLOCK_RCMD, ref temp_grop, ref temp_did, out read_data);
                // A 0xFF reply only adds to the retry count, once.
                if (temp_grop == 0xFF || temp_did == 0xFF)
                {
                    recv_cnt++;
                }
                else if (temp_did == 0)
                {
                    // Header bytes 0–3 are skipped and fields are read from offset 4. The copy
                    // into resv needs the reply to be at least 40 bytes.
                    syst = BitConverter.ToUInt16(read_data, 4);
                    s0pt = BitConverter.ToUInt16(read_data, 6);
                    pnum = BitConverter.ToUInt16(read_data, 8);
                    slen = BitConverter.ToUInt16(read_data, 10);
                    tlen = BitConverter.ToUInt16(read_data, 12);
                    mode = read_data[14];
                    calm = read_data[15];
                    lmin = BitConverter.ToUInt16(read_data, 16);
                    lmax = BitConverter.ToUInt16(read_data, 18);
                    upnum = BitConverter.ToUInt16(read_data, 20);
                    dlphd = BitConverter.ToUInt16(read_data, 22);
                    glphd = BitConverter.ToUInt16(read_data, 24);
                    Array.Copy(read_data, 26, resv, 0, 14);

                    // A new header discards any values collected so far, so data from two header
                    // frames is never mixed.
                    ushorts.Clear();
                    did = 1;
                    recv_cnt = 0;

                    // With pnum at 0 nothing follows; the loop ends, the arrays become empty and
                    // the call returns 1.
                    if (pnum == 0)
                    {
                        break;
                    }
                }
                else if (did == temp_did)
                {
                    // Each byte pair becomes one value, and an odd trailing byte is dropped. The
                    // first pnum*3 values are boxed as UInt16 and the rest as Int16, so one frame
                    // can straddle the boundary. For example, with pnum 5, values 0–14 are
                    // unsigned and 15 onward are signed.
                    for (int i = 0; i < (read_data.Length / 2); i++)
                    {
                        if (ushorts.Count < (pnum * 3))
                        {
                            ushorts.Add(BitConverter.ToUInt16(read_data, i * 2));
                        }
                        else
                        {
                            ushorts.Add(BitConverter.ToInt16(read_data, i * 2));
                        }
                    }
                    did++;
                    recv_cnt = 0;
                    // Values beyond pnum*4 in the last frame are kept in the list but never read.
                    if (ushorts.Count >= (pnum * 4))
                    {
                        break;
                    }
                }
                else
                {
                    recv_cnt++;
                }
                if (recv_cnt >= 3)
                {
                    return -1;
                }
            }

            if (ushorts.Count < (pnum * 4))
            {
                return -1;
            }

            // Arrays are replaced on each success; the properties hand out these arrays, so
            // earlier references keep the old data.
            wydata = new float[pnum];
            zhdata = new float[pnum];
            dldata = new float[pnum];
            gldata = new float[pnum];

            for (int i = 0; i < pnum; i++)
            {
                // Blocks of pnum values map to wy (÷1000), zh, dl and gl (each ÷100). For example,
                // a raw 12345 gives 12.345 here. Each unboxing cast matches the type that was
                // boxed.
                wydata[i] = float.Parse((Convert.ToDouble((UInt16)ushorts[i]) / 1000).ToString());
                zhdata[i] = float.Parse((Convert.ToDouble((UInt16)ushorts[i + pnum]) / 100).ToString());
                dldata[i] = float.Parse((Convert.ToDouble((UInt16)ushorts[i + (pnum * 2)]) / 100).ToString());
                // gl is signed, so a raw 0xFF9C reads as -100, which gives -1.00.
                gldata[i] = float.Parse((Convert.ToDouble((Int16)ushorts[i + (pnum * 3)]) / 100).ToString());
            }

            return 1;
        }
    }
}
