/*
 * Builds and parses byte frames exchanged with a station over a serial port, and defines
 * sequential-layout structs for configuration, serial-port settings and calibration data.
 * ReadInput sends a six-byte request with function code 0x04 for a register range and unpacks
 * big-endian 16-bit values from the reply. send_receive overlays a CfgHead on a byte buffer, adds
 * a payload only for writes, and returns the reply bytes after the header. Both methods create
 * their own SerialTask and call sp_tx_send and then sp_rx_receive, reading only when the send
 * returned a positive count.
 */
using System;
using System.IO.Ports;
using System.Runtime.InteropServices;

namespace SU306_New
{
    class Task
    {
        public const int CFG_COMMAND = 0x89;

        public const int CFG_SYS_PARA = 1;
        /// <summary>
        /// In send_receive, CFG_READ_COM sends only the 8-byte header, and CFG_WRITE_COM appends
        /// num payload bytes after it.
        /// </summary>
        public const int CFG_READ_COM = 1;
        public const int CFG_WRITE_COM = 2;

        public const int CFG_DN_TIMEOUT = 129;
        public const int CFG_DN_START = 130;


        /// <summary>
        /// Four bytes and two ushorts pack to exactly 8 bytes with no padding, which is why
        /// send_receive can cast an 8-byte buffer to this struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct CfgHead
        {
            public byte station;
            public byte cmd;
            public byte type;
            public byte rwtp;
            public ushort num;
            public ushort start;
        }

        /// <summary>
        /// Sequential layout fixes field order and the fixed arrays fix their sizes, so reordering
        /// or resizing fields changes the struct's byte image.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct EleBasePara
        {
            public ushort crc;
            public unsafe fixed byte name[16];
            public ushort mc_const;
            public ushort amp_K;
            public ushort vol_K;
            public byte link_mode;
            public byte per_phase;
            public byte eng_mode;
            public byte zb_enable;

            public ushort vol_over;
            public ushort amp_over;
            public ushort amp_nload;//过载、断流限值
            public ushort alarm_mask;
            public ushort zb_chanel;
            public unsafe fixed ushort zb_panid[4];
            public byte zb_group;
            public byte zb_snum;
            public byte zb_pwr;
            public byte key_en;
            public unsafe fixed byte link_key[16];
            public unsafe fixed byte adr64[8];
            public byte proto;
            public unsafe fixed byte rrr5[5];
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct EleCfgPara
        {
            public EleBasePara ele_config;
            public UsartConfig us0_config;
            public UsartConfig us1_config;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct UsartConfig
        {
            public byte station;
            public byte protocol;
            public byte state;
            public byte duplex;
            /// <summary>
            /// The int comes after four bytes, so it sits at offset 4 with no padding before it.
            /// </summary>
            public int baud;
            public byte parity;
            public byte data_bits;
            public byte stop_bits;
            public byte port_type;
            public ushort time_out;
            public ushort time_delay;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct calic_data_t
        {
            public uint reg_ua;
            public uint reg_ub;
            public uint reg_uc;
            public uint reg_ia;
            public uint reg_ib;
            public uint reg_ic;
            public uint reg_in;
            public uint reg_pta;
            public uint reg_ptb;
            public uint reg_ptc;
            public uint reg_qta;
            public uint reg_qtb;
            public uint reg_qtc;
            public uint reg_sta;
            public uint reg_stb;
            public uint reg_stc;
            public uint reg_pfa;
            public uint reg_pfb;
            public uint reg_pfc;
        }
        /*!< 校准参数数据结构体 */
        [StructLayout(LayoutKind.Sequential)]
        public struct calic_param_t
        {
            public ushort VGainA;
            public ushort VGainB;
            public ushort VGainC;
            public ushort IGainA;
            public ushort IGainB;
            public ushort IGainC;
            public ushort IGainN;
        }

        public int ReadInput(SerialPort sp, ref ushort[] buf, byte station, ushort addr, ushort count) 
        {
            byte[] databuf = new byte[288];
            int retval;
            SerialTask m=new SerialTask();

            // Takes register numbers 30001 to 39999 and rebases them to zero, so 30001 becomes 0.
            if (addr <= 30000 || addr > 39999) return -1;
            addr -= 30001;
            // For example, 39990 with count 20 rebases to 9989 and is cut to 10, while 30001 with
            // count 200 is capped at 128.
            if ((addr + count) > 9999)
                count = (ushort)(9999 - addr);
            else if (count > 128) count = 128;

            databuf[0] = station;
            databuf[1] = 0x04;
            databuf[2] = (byte)(addr >> 8);
            databuf[3] = (byte)(addr);
            databuf[4] = (byte)(count >> 8);
            databuf[5] = (byte)(count);
            retval = m.sp_tx_send(sp, databuf, 6);
            if (retval > 0)
            {
                retval = m.sp_rx_receive(sp, out databuf);
                int n = count;
                int avail = 0;
                if (databuf != null && retval > 5)
                    avail = (Math.Min(retval, databuf.Length) - 5) / 2;
                if (n > avail) n = avail;
                // The count is limited by the requested count, the registers present in the reply
                // and the caller's array length.
                if (buf != null && n > buf.Length) n = buf.Length;
                for (int i = 0; i < n; i++)
                    buf[i] = (ushort)((databuf[3 + i * 2] << 8) + databuf[4 + i * 2]);
            }
            // Returns the received count minus the five non-register bytes.
            return retval - 5;
        }

        /*
        	rwtp : 读写传送类型
            1：读出数据类型
            2：重设数据类型
        */

        public unsafe int send_receive(SerialPort sp,byte station, byte type, byte rwtp, ref byte[] data, ushort num, out int retval)
        {
            byte[] databuf;
            SerialTask m = new SerialTask();
            if (rwtp == CFG_READ_COM) databuf = new byte[8];
            else databuf = new byte[8 + num];
            CfgHead* hdr;

            fixed (byte* ptr = databuf)
            {
                hdr = (CfgHead*)ptr;
                hdr->station = station;
                hdr->cmd = CFG_COMMAND;
                hdr->type = type;
                hdr->rwtp = rwtp;
                // num and start are written in the host's byte order through the pointer.
                hdr->num = num;
                hdr->start = 0;
                // For a write, num bytes of data follow the 8-byte header. data must hold at least
                // num bytes or Array.Copy throws.
                if (rwtp == CFG_WRITE_COM)
                    Array.Copy(data, 0, databuf, 8, num);
            }
            retval = m.sp_tx_send(sp, databuf, databuf.Length);
            if (retval > 0)
            {
                retval = m.sp_rx_receive(sp, out databuf);
                // A reply shorter than 10 bytes yields -1. The out retval still holds the receive
                // result.
                if (retval < 10 || databuf == null || databuf.Length < 10) return -1;
                // Keeps the bytes between the 8-byte header and the last 2 bytes. The returned
                // length is that payload size, which is 0 for a 10-byte reply.
                data = new byte[databuf.Length - 10];
                Array.Copy(databuf, 8, data, 0, data.Length);
                return data.Length;
            }
            return -1;
        }
    }

}
