/*
 * Reads and writes the engineering range (maximum and minimum floats) of AI and AO points, over
 * 0x24 (read) and 0x25 (write). The group slot carries the area code and the did slot carries the
 * point number. Both directions use an 8-byte layout: maximum at offset 0, minimum at offset 4.
 * Calls return 1, or -1 with zeroed outputs.
 */
using System;
using SelveTor;

namespace A11_RTU_Wireless
{
    public class RTUIOParaInterface
    {
        /// <summary>
        /// 命令--IO参数读
        /// </summary>
        private const byte IO_PARA_RCMD = 0x24;
        /// <summary>
        /// 命令--IO参数写
        /// </summary>
        private const byte IO_PARA_WCMD = 0x25;
        /// <summary>
        /// IO--ai
        /// </summary>
        private const byte IO_AI_CMD = 1;
        /// <summary>
        /// IO--ao
        /// </summary>
        private const byte IO_AO_CMD = 2;
        /// <summary>
        /// IO--di
        /// </summary>
        private const byte IO_DI_CMD = 3;
        /// <summary>
        /// IO--do
        /// </summary>
        private const byte IO_DO_CMD = 4;

        //read
        private int io_read(Comm comm,byte io,byte did, out float fac_max, out float fac_min) 
        {
            // Failure needs both group and did to be 0xFF. Otherwise the reply must hold at least
            // 8 bytes, or the parse throws and is caught.
            try
            {
                byte[] read_data;
                byte grop = io;
                byte rdid = did;
                TransData.send2recv(comm, null, IO_PARA_RCMD, ref grop, ref rdid, out read_data);
                if (grop == 0xFF && rdid == 0xFF)
                {
                    fac_max = 0;
                    fac_min = 0;
                    return -1;
                }
                fac_max = BitConverter.ToSingle(read_data, 0);
                fac_min = BitConverter.ToSingle(read_data, 4);
                return 1;
            }
            catch
            {
                fac_max = 0;
                fac_min = 0;
                return -1;
            }
        }
        /// <summary>
        /// io_read already catches its own errors, so the result and outputs come straight from it.
        /// </summary>
        public int ai_read(Comm comm, byte did, out float fac_max, out float fac_min)
        {
            int ret;
            try
            {
                ret = io_read(comm,IO_AI_CMD,did,out fac_max,out fac_min);
            }
            catch
            {
                fac_max = 0;
                fac_min = 0;
                ret =  -1;
            }

            return ret;
        }
        public int ao_read(Comm comm, byte did, out float fac_max, out float fac_min)
        {
            int ret;
            try
            {
                ret = io_read(comm, IO_AO_CMD, did, out fac_max, out fac_min);
            }
            catch
            {
                fac_max = 0;
                fac_min = 0;
                ret = -1;
            }

            return ret;
        }

        //write
        private int io_write(Comm comm, byte io, byte did, float fac_max, float fac_min)
        {
            try
            {
                byte[] write_data = new byte[8];
                byte[] read_data;
                Array.Copy(BitConverter.GetBytes(fac_max), 0, write_data, 0, 4);
                Array.Copy(BitConverter.GetBytes(fac_min), 0, write_data, 4, 4);
                byte grop = io;
                byte rdid = did;
                TransData.send2recv(comm, write_data, IO_PARA_WCMD, ref grop, ref rdid, out read_data);
                if(grop ==0xFF && rdid == 0xFF)
                {
                    return -1;
                }
                return 1;
            }
            catch
            {
                return -1;
            }
        }
        public int ai_write(Comm comm, byte did, float fac_max, float fac_min)
        {
            // The range written here is the same one ai_read returns.
            return io_write(comm, IO_AI_CMD, did, fac_max, fac_min);
        }
        public int ao_write(Comm comm, byte did, float fac_max, float fac_min)
        {
            return io_write(comm, IO_AO_CMD, did, fac_max, fac_min);
        }
    }

}
