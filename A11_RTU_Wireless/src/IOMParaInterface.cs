/*
 * Holds one 20-byte parameter record for an I/O module and moves it between this object and the
 * terminal. Each of three module groups has its own read and write command: 0x13/0x14 for the
 * local module, 0x16/0x17 for other modules, and 0x19/0x20 for cascaded modules. All six public
 * calls go through write_iompara or read_iompara, which differ only in the command byte and
 * whether the current fields are sent. Both parse the reply into the same fields, so after any
 * successful call the properties show the record the terminal returned. Every call returns 1 on
 * success and -1 on a 0xFF group/did reply or any exception.
 */
using System;
using SelveTor;

namespace A11_RTU_Wireless
{
    /// <summary>
    /// One instance holds a single record. Reading a different module or index overwrites the
    /// fields.
    /// </summary>
    public class IOMParaInterface
    {
        /// <summary>
        /// 命令--抄读本机模块参数
        /// </summary>
        private const byte IOM_COPY_RCMD = 0x13;
        /// <summary>
        /// 命令--设定本机模块参数
        /// </summary>
        private const byte IOM_COPY_WCMD = 0x14;
        /// <summary>
        /// 命令--采集
        /// </summary>
        private const byte IOM_COPY_CCMD = 0x15;

        /// <summary>
        /// 命令--抄读其他模块参数
        /// </summary>
        private const byte IOM_US_RCMD = 0x16;
        /// <summary>
        /// 命令--设定其他模块参数
        /// </summary>
        private const byte IOM_US_WCMD = 0x17;
        /// <summary>
        /// 命令--采集
        /// </summary>
        private const byte IOM_US_CCMD = 0x18;

        /// <summary>
        /// 命令--抄读级联模块参数
        /// </summary>
        private const byte IOM_CAN_RCMD = 0x19;
        /// <summary>
        /// 命令--设定级联模块参数
        /// </summary>
        private const byte IOM_CAN_WCMD = 0x20;
        /// <summary>
        /// 命令--采集
        /// </summary>
        private const byte IOM_CAN_CCMD = 0x21;


        /// <summary>
        /// Record layout: four single bytes at offsets 0–3, then eight little-endian ushorts (on
        /// typical hosts) at even offsets 4 through 18.
        /// </summary>
        private byte module_type;               //模块类型
        private byte signal_type;               //信号类型
        private byte r_module_station;          //读取模块站址
        private byte l_module_station;          //登记模块站址
        private ushort r_reg_addr;              //读取寄存器起始地址
        private ushort l_reg_addr;              //登记寄存器起始地址
        private ushort reg_num;                 //模块寄存器个数
        private ushort state;                   //模块状态
        private ushort err_count;               //错误计数
        private ushort scan_time;               //模块扫描时间
        private ushort trig_station;            //触发量所在模块站号
        private ushort trig_addr;               //触发量偏移量


        public byte ModuleType { get { return module_type; } set { module_type = value; } }
        public byte SignalType { get { return signal_type; } set { signal_type = value; } }
        public byte RModuleStation { get { return r_module_station; } set { r_module_station = value; } }
        public byte LModuleStation { get { return l_module_station; } set { l_module_station = value; } }
        public ushort RRegAddr { get { return r_reg_addr; } set { r_reg_addr = value; } }
        public ushort LRegAddr { get { return l_reg_addr; } set { l_reg_addr = value; } }
        public ushort RegNum { get { return reg_num; } set { reg_num = value; } }
        public ushort State { get { return state; } set { state = value; } }
        public ushort ErrCount { get { return err_count; } set { err_count = value; } }
        public ushort ScanTime { get { return scan_time; } set { scan_time = value; } }
        public ushort TrigStation { get { return trig_station; } set { trig_station = value; } }
        public ushort TrigAddr { get { return trig_addr; } set { trig_addr = value; } }

        /// <summary>
        /// 向终端写智能模块参数
        /// </summary>
        /// <param name="comm"></param>
        /// <param name="cmd"></param>
        /// <param name="grop"></param>
        /// <param name="did"></param>
        /// <returns></returns>
        private int write_iompara(Comm comm, byte cmd, byte grop, byte did)
        {
            // Packs the current fields into the 20-byte record and sends it with the given
            // command, group and did. The fields are then replaced by the reply.
            try
            {
                byte[] write_data;
                byte[] read_data;
                // The buffer length matches the 20-byte record that the parsing below expects.
                write_data = new byte[20];
                write_data[0] = this.module_type;
                write_data[1] = this.signal_type;
                write_data[2] = this.r_module_station;
                write_data[3] = this.l_module_station;
                // BitConverter uses host byte order, so these two bytes go out in the same order
                // that ToUInt16 reads them back.
                Array.Copy(BitConverter.GetBytes(r_reg_addr), 0, write_data, 4, 2);
                Array.Copy(BitConverter.GetBytes(l_reg_addr), 0, write_data, 6, 2);
                Array.Copy(BitConverter.GetBytes(this.reg_num), 0, write_data, 8, 2);
                Array.Copy(BitConverter.GetBytes(this.state), 0, write_data, 10, 2);
                Array.Copy(BitConverter.GetBytes(this.err_count), 0, write_data, 12, 2);
                Array.Copy(BitConverter.GetBytes(this.scan_time), 0, write_data, 14, 2);
                Array.Copy(BitConverter.GetBytes(this.trig_station), 0, write_data, 16, 2);
                Array.Copy(BitConverter.GetBytes(this.trig_addr), 0, write_data, 18, 2);
                // Copies keep the caller's arguments untouched, because send2recv returns the
                // reply's group and did through them.
                byte temp_grop = grop;
                byte temp_did = did;
                TransData.send2recv(comm, write_data, cmd, ref temp_grop, ref temp_did, out read_data);
                // A write fails if either byte is 0xFF, as does the read below.
                if (temp_grop == 0xFF || temp_did == 0xFF)
                {
                    return -1;
                }
                // Overwrites the caller-set values with the echoed record. If the reply is shorter
                // than 20 bytes, an exception lands in the catch after some fields have already
                // changed.
                this.module_type = read_data[0];
                this.signal_type = read_data[1];
                this.r_module_station = read_data[2];
                this.l_module_station = read_data[3];
                this.r_reg_addr = BitConverter.ToUInt16(read_data, 4);
                this.l_reg_addr = BitConverter.ToUInt16(read_data, 6);
                this.reg_num = BitConverter.ToUInt16(read_data, 8);
                this.state = BitConverter.ToUInt16(read_data, 10);
                this.err_count = BitConverter.ToUInt16(read_data, 12);
                this.scan_time = BitConverter.ToUInt16(read_data, 14);
                this.trig_station = BitConverter.ToUInt16(read_data, 16);
                this.trig_addr = BitConverter.ToUInt16(read_data, 18);
                return 1;
            }
            catch
            {
                // Any exception, including a short reply, gives -1; the fields may be partly
                // updated.
                return -1;
            }
        }
        /// <summary>
        /// 从终端读智能模块参数
        /// </summary>
        /// <param name="comm"></param>
        /// <param name="cmd"></param>
        /// <param name="grop"></param>
        /// <param name="did"></param>
        /// <returns></returns>
        private int read_iompara(Comm comm, byte cmd, byte grop, byte did)
        {
            // Sends an empty request and, on success, fills every field from the reply's first 20
            // bytes.
            try
            {
                byte[] read_data;
                byte temp_grop = grop;
                byte temp_did = did;
                TransData.send2recv(comm, null, cmd, ref temp_grop, ref temp_did, out read_data);
                // Either byte at 0xFF counts as failure here. Any other reply is parsed, and a
                // short one throws into the catch.
                if (temp_grop == 0xFF || temp_did == 0xFF)
                {
                    return -1;
                }
                // Same offsets as the write path, so a read followed by an unchanged write sends
                // back the same record.
                this.module_type = read_data[0];
                this.signal_type = read_data[1];
                this.r_module_station = read_data[2];
                this.l_module_station = read_data[3];
                this.r_reg_addr = BitConverter.ToUInt16(read_data, 4);
                this.l_reg_addr = BitConverter.ToUInt16(read_data, 6);
                this.reg_num = BitConverter.ToUInt16(read_data, 8);
                this.state = BitConverter.ToUInt16(read_data, 10);
                this.err_count = BitConverter.ToUInt16(read_data, 12);
                this.scan_time = BitConverter.ToUInt16(read_data, 14);
                this.trig_station = BitConverter.ToUInt16(read_data, 16);
                this.trig_addr = BitConverter.ToUInt16(read_data, 18);
                return 1;
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// 向终端写（智能模块）参数-采集
        /// </summary>
        /// <param name="comm"></param>
        /// <param name="did"></param>
        /// <returns></returns>
        public int write_copyiom(Comm comm, byte did)
        {
            // The local-module pair always uses group 0, and only did picks the record.
            return write_iompara(comm, IOM_COPY_WCMD, 0, did);

        }
        /// <summary>
        /// 从终端读（智能模块）参数-采集
        /// </summary>
        /// <param name="comm"></param>
        /// <param name="did"></param>
        /// <returns></returns>
        public int read_copyiom(Comm comm, byte did)
        {
            // Group is fixed at 0, the same as write_copyiom, so a record written there reads back
            // here.
            return read_iompara(comm, IOM_COPY_RCMD, 0, did);
        }

        /// <summary>
        /// 向终端写（智能模块）参数
        /// </summary>
        /// <param name="comm"></param>
        /// <param name="grop"></param>
        /// <param name="did"></param>
        /// <returns></returns>
        public int write_usiom(Comm comm, byte grop, byte did)
        {
            // The caller chooses both group and did for other modules.
            return write_iompara(comm, IOM_US_WCMD, grop, did);

        }
        /// <summary>
        /// 从终端读（智能模块）参数
        /// </summary>
        /// <param name="comm"></param>
        /// <param name="grop"></param>
        /// <param name="did"></param>
        /// <returns></returns>
        public int read_usiom(Comm comm, byte grop, byte did)
        {
            // Uses the same group and did addressing as write_usiom.
            return read_iompara(comm, IOM_US_RCMD, grop, did);
        }
        /// <summary>
        /// 向终端写（智能模块）参数-级联
        /// </summary>
        /// <param name="comm"></param>
        /// <param name="grop"></param>
        /// <param name="did"></param>
        /// <returns></returns>
        public int write_caniom(Comm comm, byte grop, byte did)
        {
            // Cascaded-module write; the command value is 0x20.
            return write_iompara(comm, IOM_CAN_WCMD, grop, did);

        }
        /// <summary>
        /// 从终端读（智能模块）参数-级联
        /// </summary>
        /// <param name="comm"></param>
        /// <param name="grop"></param>
        /// <param name="did"></param>
        /// <returns></returns>
        public int read_caniom(Comm comm, byte grop, byte did)
        {
            // Cascaded-module read; the command value is 0x19.
            return read_iompara(comm, IOM_CAN_RCMD, grop, did);
        }

    }
}
