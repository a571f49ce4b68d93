/*
 * Reads an instrument's identity block and keeps the decoded values behind read-only properties.
 * read_ybinfo sends an empty command-4 request, group 0 and the caller's id. It returns -1 for a
 * frame TransData rejected or a payload under 68 bytes, and otherwise slices the payload at fixed
 * offsets into words and byte arrays before returning 1. Nothing is changed on -1. No exceptions
 * are caught, so errors from the connection reach the caller.
 */
using System;
using SelveTor;

namespace A11_RTU_Wireless
{
    /// <summary>
    /// Read-only instrument identity block (command 4). The reply needs at least 68 bytes: the last
    /// copy ends at 58 + 10.
    /// </summary>
    public class YBInfoInterface
    {
        private const Byte MD_INFO_RCMD = 4;

        private UInt16 adr;
        private UInt16 rrr;
        /// <summary>
        /// The array sizes match the copy lengths below, so each successful read overwrites every
        /// byte array in full.
        /// </summary>
        private Byte[] modelnum = new Byte[8];
        private Byte[] serialnum = new Byte[16];
        private UInt16 hd_ver;
        private UInt16 sf_ver;
        private Int16 fs_up;
        private Int16 fs_dn;
        private UInt16 md_fr;
        private Byte[] md_ip = new Byte[8];
        private Byte[] md_ex = new Byte[12];
        private Byte[] md_man = new Byte[10];

        public UInt16 YBAdr { get => adr;}
        /// <summary>
        /// The getters return the stored arrays, and each read copies into them in place. A
        /// reference kept from an earlier call therefore shows the newest values.
        /// </summary>
        public Byte[] YBModelNum { get => modelnum;}
        public Byte[] YBSerialNum { get => serialnum;}
        public UInt16 YBHDVer { get => hd_ver;}
        public UInt16 YBSFVer { get => sf_ver;}
        public Int16 YBFSUP { get => fs_up;}
        public Int16 YBFSDN { get => fs_dn;}
        public UInt16 YBFR { get => md_fr;}
        public Byte[] YBIP { get => md_ip;}
        public Byte[] YBEX { get => md_ex;}
        public Byte[] YBMAN { get => md_man;}

        public int read_ybinfo(Comm comm,byte did)
        {
            byte[] data;
            // The request always uses group 0; only did varies.
            Byte dgrop = 0;Byte did_ = did;

            TransData.send2recv(comm, null, MD_INFO_RCMD, ref dgrop, ref did_, out data);
            // The 0xff test comes first, so a rejected frame, whose data is null, never reaches
            // data.Length.
            if ((dgrop == 0xff && did_ == 0xff) || data.Length < 68) return -1;
            else{
                // The address arrives high byte first. The two bytes are swapped before a
                // little-endian read. The other words are read as they come.
                Array.Reverse(data, 0, 2);
                adr = BitConverter.ToUInt16(data, 0);
                rrr = BitConverter.ToUInt16(data, 2);
                Array.Copy(data, 4, modelnum, 0, 8);
                Array.Copy(data, 12, serialnum, 0, 16);
                hd_ver = BitConverter.ToUInt16(data, 28);
                sf_ver = BitConverter.ToUInt16(data, 30);
                fs_up = BitConverter.ToInt16(data, 32);
                fs_dn = BitConverter.ToInt16(data, 34);
                md_fr = BitConverter.ToUInt16(data, 36);
                Array.Copy(data, 38, md_ip, 0, 8);
                Array.Copy(data, 46, md_ex, 0, 12);
                Array.Copy(data, 58, md_man, 0, 10);
                return 1;
            }
        }
    }
}
