/*
 * Reads the device identity block with command 0x01, with group and did both 0. The reply is
 * copied into fixed-size buffers and two version numbers. The array properties return these
 * buffers themselves, so a later read changes what earlier callers see. A failed read leaves
 * previous values unchanged.
 */
using System;
using SelveTor;

namespace A11_RTU_Wireless
{
    public class RTUInfoInterface
    {
        /// <summary>
        /// 读命令
        /// </summary>
        private const byte RTU_INFO_RCMD = 0x01;

        /// <summary>
        /// 型号编码
        /// </summary>
        private byte[] modelnum = new byte[8];
        /// <summary>
        /// 出厂编码
        /// </summary>
        private byte[] serialnum = new byte[16];
        /// <summary>
        /// 设备配置
        /// </summary>
        private byte[] devicecfg = new byte[128];
        /// <summary>
        /// 设备用途
        /// </summary>
        private byte[] usearea = new byte[16];

        private ushort hd_ver;
        private ushort sf_ver;

        public byte[] ModelNum { get { return modelnum; } }     //型号编码
        public byte[] SerialNum { get { return serialnum; } }   //出厂编码
        public byte[] DeviceCfg { get { return devicecfg; } }   //设备配置
        public byte[] UseArea { get { return usearea; } }       //设备用途
        public ushort HDVer { get { return hd_ver; } }
        public ushort SFVer { get { return sf_ver; } }

        /// <summary>
        /// Needs a reply of at least 156 bytes. The layout is model 0–7, serial 8–23, hardware
        /// version 24, software version 26 and config 28–155, with an optional use area at 156–171.
        /// Failure means both reply bytes at 0xFF or a short reply.
        /// </summary>
        public int read_rtuinfo(Comm comm)
        {
            byte[] read_data;
            byte grop = 0;
            byte did = 0;

            TransData.send2recv(comm, null, RTU_INFO_RCMD, ref grop, ref did, out read_data);
            if ((grop == 0xFF && did == 0xFF) || read_data.Length < 28 + 128)
            {
                return -1;
            }

            Array.Copy(read_data, 0, modelnum, 0, 8);
            Array.Copy(read_data, 8, serialnum, 0, 16);
            hd_ver = BitConverter.ToUInt16(read_data, 24);
            sf_ver = BitConverter.ToUInt16(read_data, 26);
            Array.Copy(read_data, 28, devicecfg, 0, 128);
            // Use area is optional. A 156-byte reply leaves usearea cleared to zeros.
            if (read_data.Length >= (28 + 128 + 16))
            {
                Array.Copy(read_data, 156, usearea, 0, 16);
            }
            else
            {
                Array.Clear(usearea, 0, 16);
            }

            return 1;
        }
    }
}
