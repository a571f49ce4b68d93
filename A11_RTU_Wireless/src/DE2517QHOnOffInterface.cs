/*
 * Holds one on/off parameter record and exchanges it with the device: command 0x26 reads it and
 * 0x27 writes it. Both calls use the same 14-byte layout: crc at 0, two type bytes, two ushorts at
 * offsets 4 and 6, four control bytes at 8–11, and the alarm time at 12. On success, every field
 * is overwritten from the reply. Each call returns 1, or -1 for a 0xFF group/did reply or any
 * exception, such as a reply shorter than 14 bytes.
 */
using System;
using SelveTor;

namespace A11_RTU_Wireless
{
    public class DE2517QHOnOffInterface
    {
        private const byte ONOFF_PARA_RCMD = 0x26;
        private const byte ONOFF_PARA_WCMD = 0x27;

        /// <summary>
        /// crc has no property. It is only set from replies, and the next write sends it back
        /// unchanged, so it stays 0 until a call succeeds.
        /// </summary>
        private ushort crc;             //crc校验码
        private byte oostype;           //开闭所类型
        private byte oosdi;             //位置信号
        private ushort oosavwi;         //检测有压无流边的阈值
        private ushort oosavwn;         //检测有压无流边的长时间秒数
        private byte ooctype;           //合分控制标志
        private byte oncdo;             //开闭合control
        private byte offcdo;            //开闭分control
        private byte alarmcdo;          //故障报警control
        private ushort alarmtime;       //远传开启时长 单位分


        public byte OOSType { get { return oostype; } set { oostype = value; } }
        public byte OOSDI { get { return oosdi; } set { oosdi = value; } }
        public ushort OOSAvwI { get { return oosavwi; } set { oosavwi = value; } }
        public ushort OOSAvwN { get { return oosavwn; } set { oosavwn = value; } }
        public byte OOCType { get { return ooctype; } set { ooctype = value; } }
        public byte OnCDO { get { return oncdo; } set { oncdo = value; } }
        public byte OffCDO { get { return offcdo; } set { offcdo = value; } }
        public byte AlarmCDO { get { return alarmcdo; } set { alarmcdo = value; } }
        public ushort AlarmTime { get { return alarmtime; } set { alarmtime = value; } }

        /// <summary>
        /// Packs the current field values, which are usually set through the properties, into the
        /// 14-byte layout and sends them with did 0.
        /// </summary>
        public int oopara_write(Comm comm,byte grop)
        {
            try
            {
                byte[] write_data = new byte[14];
                byte[] read_data;
                // Sends the crc from the last reply, so doing a read before a write makes the
                // write carry the device's own value.
                Array.Copy(BitConverter.GetBytes(crc), 0, write_data, 0, 2);
                write_data[2] = this.oostype;
                write_data[3] = this.oosdi;
                Array.Copy(BitConverter.GetBytes(this.oosavwi), 0, write_data, 4, 2);
                Array.Copy(BitConverter.GetBytes(this.oosavwn), 0, write_data, 6, 2);
                write_data[8] = this.ooctype;
                write_data[9] = this.oncdo;
                write_data[10] = this.offcdo;
                write_data[11] = this.alarmcdo;
                Array.Copy(BitConverter.GetBytes(alarmtime), 0, write_data, 12, 2);
                byte temp_grop = grop;
                byte did = 0;
                TransData.send2recv(comm, write_data, ONOFF_PARA_WCMD, ref temp_grop, ref did, out read_data);
                // Either byte at 0xFF means failure, and the fields keep the caller's values.
                if(temp_grop == 0xFF || did == 0xFF)
                {
                    return -1;
                }
                // The reply replaces every field, so after a write the properties show what the
                // device returned, not what was sent.
                this.crc = BitConverter.ToUInt16(read_data, 0);
                this.oostype = read_data[2];
                this.oosdi = read_data[3];
                this.oosavwi = BitConverter.ToUInt16(read_data, 4);
                this.oosavwn = BitConverter.ToUInt16(read_data, 6);
                this.ooctype = read_data[8];
                this.oncdo = read_data[9];
                this.offcdo = read_data[10];
                this.alarmcdo = read_data[11];
                this.alarmtime = BitConverter.ToUInt16(read_data, 12);
                return 1;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Sends an empty request and fills all fields, crc included, from the 14-byte reply.
        /// </summary>
        public int oopara_read(Comm comm,byte grop)
        {
            try
            {
                byte did = 0;
                byte[] read_data;
                byte temp_grop = grop;
                TransData.send2recv(comm, null, ONOFF_PARA_RCMD, ref temp_grop, ref did, out read_data);
                if(temp_grop == 0xFF || did == 0xFF)
                {
                    return -1;
                }
                // Same offsets as the write path. If an exception occurs partway through, fields
                // already set keep their new values.
                this.crc = BitConverter.ToUInt16(read_data, 0);
                this.oostype = read_data[2];
                this.oosdi = read_data[3];
                this.oosavwi = BitConverter.ToUInt16(read_data, 4);
                this.oosavwn = BitConverter.ToUInt16(read_data, 6);
                this.ooctype = read_data[8];
                this.oncdo = read_data[9];
                this.offcdo = read_data[10];
                this.alarmcdo = read_data[11];
                this.alarmtime = BitConverter.ToUInt16(read_data, 12);
                return 1;
            }
            catch
            {
                return -1;
            }
        }
    }
}
