/*
 * Reads and writes live I/O point values over 0x22 (read) and 0x23 (write). The group slot carries
 * the area code (1 AI, 2 AO, 3 DI, 4 DO) and the did slot carries the point number. Reads parse a
 * ushort standard value at offset 0, and AI/AO also a float engineering value at offset 2. Writes
 * start with a flag byte that says which kind of value follows. Results are 1 or -1, and outputs
 * are zeroed when parsing throws.
 */
using System;
using SelveTor;

namespace A11_RTU_Wireless
{
    public class RTUIOInterface
    {
        /// <summary>
        /// 读命令
        /// </summary>
        private const byte IO_NML_RCMD = 0x22;
        /// <summary>
        /// 写命令
        /// </summary>
        private const byte IO_CTRL_WCMD = 0x23;

        /// <summary>
        /// aio区
        /// </summary>
        private const byte IO_AI_CMD = 1;
        /// <summary>
        /// aio区
        /// </summary>
        private const byte IO_AO_CMD = 2;
        /// <summary>
        /// dio区
        /// </summary>
        private const byte IO_DI_CMD = 3;
        /// <summary>
        /// dio区
        /// </summary>
        private const byte IO_DO_CMD = 4;

        /// <summary>
        /// 标准值
        /// </summary>
        private const byte IO_STD_WCMD = 0;
        /// <summary>
        /// 工程值
        /// </summary>
        private const byte IO_FAC_WCMD = 1;

        /// <summary>
        /// Returns -1 only when both group and did come back as 0xFF. A reply with just one of them
        /// at 0xFF returns 1.
        /// </summary>
        private int io_read(Comm comm,byte io,byte did,out byte[] data)
        {
            try
            {
                byte grop = io;
                byte rdid = did;
                TransData.send2recv(comm, null, IO_NML_RCMD, ref grop, ref rdid, out data);
                if(grop == 0xFF && rdid == 0xFF)
                {
                    return -1;
                }
                return 1;
            }
            catch
            {
                // Setting data to null on error makes the caller's parse throw, and that error is
                // caught there.
                data = null;
                return -1;
            }
        }
        /// <summary>
        /// The reply needs at least 6 bytes: a ushort at 0 and a float at 2. ret keeps io_read's
        /// result even when the parse succeeds.
        /// </summary>
        public int ai_read(Comm comm, byte did, out ushort ai_std, out float ai_fac)
        {
            int ret;
            byte[] data;
            try
            {
                ret = io_read(comm, IO_AI_CMD, did, out data);
                ai_std = BitConverter.ToUInt16(data, 0);
                ai_fac = BitConverter.ToSingle(data, 2);
            }
            catch
            {
                ai_std = 0;
                ai_fac = 0;
                ret = -1;
            }

            return ret;
        }
        /// <summary>
        /// Same layout as ai_read, for the AO area.
        /// </summary>
        public int ao_read(Comm comm, byte did, out ushort ao_std, out float ao_fac)
        {
            int ret;
            byte[] data;
            try
            {
                ret = io_read(comm, IO_AO_CMD, did, out data);
                ao_std = BitConverter.ToUInt16(data, 0);
                ao_fac = BitConverter.ToSingle(data, 2);
            }
            catch
            {
                ao_std = 0;
                ao_fac = 0;
                ret = -1;
            }

            return ret;
        }
        /// <summary>
        /// Only the first two bytes of the reply are used.
        /// </summary>
        public int di_read(Comm comm, byte did, out ushort di_std)
        {
            int ret;
            byte[] data;
            try
            {
                ret = io_read(comm, IO_DI_CMD, did, out data);
                di_std = BitConverter.ToUInt16(data, 0);
            }
            catch
            {
                di_std = 0;
                ret =  -1;
            }
                        
            return ret;
        }
        /// <summary>
        /// Reads back the current DO state as a ushort, even though do_write sends a single byte.
        /// </summary>
        public int do_read(Comm comm, byte did, out ushort do_std)
        {
            int ret;
            byte[] data;
            try
            {
                ret = io_read(comm, IO_DO_CMD, did, out data);
                do_std = BitConverter.ToUInt16(data, 0);
            }
            catch
            {
                do_std = 0;
                ret = -1;
            }
            
            return ret;
        }

        /// <summary>
        /// Sends the prepared payload. The failure rule is the same as io_read: both bytes must be
        /// 0xFF. The reply payload is ignored.
        /// </summary>
        private int io_write(Comm comm,byte io,byte did,byte[] data)
        {
            try
            {
                byte[] read_data;
                byte grop = io;
                byte rdid = did;
                TransData.send2recv(comm, data, IO_CTRL_WCMD, ref grop, ref rdid, out read_data);
                if(grop == 0xFF && rdid == 0xFF)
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
        /// <summary>
        /// Sends a 2-byte payload: flag 0, meaning standard value, then the output byte.
        /// </summary>
        public int do_write(Comm comm, byte did, byte do_std)
        {
            byte[] data = new byte[2];
            data[0] = IO_STD_WCMD;
            data[1] = do_std;
            return io_write(comm, IO_DO_CMD, did, data);
        }
        /// <summary>
        /// Sends a 3-byte payload: flag 0, then the ushort. A constant int argument in range binds
        /// to this overload, because ushort converts to float.
        /// </summary>
        public int ao_write(Comm comm, byte did, ushort ao_std)
        {
            byte[] data = new byte[3];
            data[0] = IO_STD_WCMD;
            Array.Copy(BitConverter.GetBytes(ao_std), 0, data, 1, 2);
            return io_write(comm, IO_AO_CMD, did, data);
        }
        /// <summary>
        /// Sends a 5-byte payload: flag 1, meaning engineering value, then the float. An int
        /// variable binds here, since int converts to float but not to ushort.
        /// </summary>
        public int ao_write(Comm comm, byte did, float ao_fac)
        {
            byte[] data = new byte[5];
            data[0] = IO_FAC_WCMD;
            Array.Copy(BitConverter.GetBytes(ao_fac), 0, data, 1, 4);
            return io_write(comm, IO_AO_CMD, did, data);
        }
    }
}
