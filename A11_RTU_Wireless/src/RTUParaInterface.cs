/*
 * Keeps the terminal's own settings in six groups and moves each group to and from the device
 * through TransData.send2recv. The public read and write methods only choose a sub-type and an id.
 * write_rtupara packs the chosen group into its fixed layout, and both private methods check that
 * the reply echoes that sub-type and id before decoding the same layout back into the fields. Each
 * call returns 1 on success, or -1 on a mismatch, an unknown sub-type or any exception. The fields
 * are the state shared between calls: set properties before a write and read them after a read.
 */
using System;
using System.Linq;
using SelveTor;

namespace A11_RTU_Wireless
{
    /// <summary>
    /// Settings for the terminal unit itself. Commands 17 (read) and 18 (write) carry a sub-type in
    /// the group byte: 0 base, 1 clock, 2 network, 3 serial, 4 mesh radio, 5 long-range radio.
    /// </summary>
    public class RTUParaInterface
    {
        /// <summary>
        /// The command travels in the header's data-type byte. The sub-type constants below go in
        /// the group byte, and the caller's id goes in the id byte.
        /// </summary>
        private const byte RTU_RUN_RCMD = 17;/*根据不同的类型 读配置其各种参数*/
        private const byte RTU_RUN_WCMD = 18;

        /// <summary>
        /// Sub-types 0..5 select the block layout in both switches. write_rtupara answers any other
        /// value with -1 before anything is sent.
        /// </summary>
        private const byte RTU_BASE_CMD = 0;  
        private const byte RTU_TIME_CMD = 1;
        private const byte COM_NET_CMD = 2;   
        private const byte COM_US_CMD = 3;     
        private const byte COM_ZB_CMD = 4;     
        private const byte COM_LORA_CMD = 5;

        /// <summary>
        /// The array properties below hand out these arrays directly, so a caller that edits a
        /// returned array changes what the next write sends.
        /// </summary>
        private byte[] name = new byte[20];
        private UInt16 wellnum;
        /// <summary>
        /// Only year through second are exchanged. Milliseconds are dropped on a write, and a
        /// decoded value has DateTimeKind.Unspecified.
        /// </summary>
        private DateTime time;
        //私钥加密
        private Byte ky_en;
        private Byte[] ky = new Byte[32];
        //ZB
        private Byte zbch;
        private Byte zbpl;
        private UInt16 zbid;
        //网络
        private UInt16 modbusport;
        /// <summary>
        /// Each address is four bytes, copied in array order into the network block. Decoding
        /// copies into these same arrays rather than replacing them.
        /// </summary>
        private Byte[] ipv4_ip = new Byte[4];
        private Byte[] ipv4_mask = new Byte[4];
        private Byte[] ipv4_gateway = new Byte[4];
        //串行
        private Byte station;
        private Byte protocol;
        private Byte state;
        private Byte duplex;
        private UInt32 baud; private Byte parity;
        private Byte data_bits;
        private Byte stop_bits; private Byte port_type;
        private UInt16 time_out;
        private UInt16 time_delay;
        //lora
        private UInt16 lorapid;
        private UInt16 loralfr;
        private UInt16 loralrs; 
        private UInt16 loratpr; 
        private Byte lorarssi_en;
        private Byte lorarrr;

        /// <summary>
        /// Always keeps a 20-byte buffer: longer input is cut to 20 bytes and shorter input is
        /// zero-padded. A null value throws.
        /// </summary>
        public byte[] Name { get => name; set {
                // A fresh array replaces the old one, so an array taken from the getter before
                // this call is no longer the one that is sent or filled by reads. A 5-byte value
                // leaves bytes 5..19 zero.
                name = Enumerable.Repeat((byte)0, 20).ToArray();
                if (value.Length > 20)
                    Array.Copy(value, name, 20);
                else Array.Copy(value, name, value.Length);
            }
        }
        public UInt16 WellNum { get => wellnum; set => wellnum = value; }
        public DateTime RTUTime { get => time; set => time = value; } 
        public UInt16 ModbusPort { get => modbusport; set => modbusport = value; }
        /// <summary>
        /// Needs at least 4 bytes. A shorter or null array throws, and only the first 4 bytes are
        /// kept.
        /// </summary>
        public Byte[] IPV4_IP { get => ipv4_ip; set {
                // This also creates a fresh array. Given {1,2,3,4,5,6}, it keeps 1..4 and drops 5
                // and 6.
                ipv4_ip = Enumerable.Repeat((byte)0, 4).ToArray();
                Array.Copy(value, ipv4_ip, 4);
            }
        }
        public Byte[] IPV4_MASK { get => ipv4_mask; set {
                ipv4_mask = Enumerable.Repeat((byte)0, 4).ToArray();
                Array.Copy(value, ipv4_mask, 4);
            }
        }
        public Byte[] IPV4_GATEWAY { get => ipv4_gateway; set {
                ipv4_gateway = Enumerable.Repeat((byte)0, 4).ToArray();
                Array.Copy(value, ipv4_gateway, 4);
            }
        }
        public Byte USstation { get => station; set => station = value; }
        public Byte USprotocol { get => protocol; set => protocol = value; }
        public Byte USstate { get => state; set => state = value; }
        public Byte USduplex { get => duplex; set => duplex = value; }
        public UInt32 USbaud { get => baud; set => baud = value; }
        public Byte USparity { get => parity; set => parity = value; }
        public Byte USdatabits { get => data_bits; set => data_bits = value; }
        public Byte USstopbits { get => stop_bits; set => stop_bits = value; }
        public Byte USporttype { get => port_type; set => port_type = value; }
        public UInt16 UStimeout { get => time_out; set => time_out = value; }
        public UInt16 UStimedelay { get => time_delay; set => time_delay = value; }
        public byte KeyEnable { get => ky_en; set => ky_en = value; }
        public Byte ZBCH { get => zbch; set => zbch = value; }
        public Byte ZBPL { get => zbpl; set => zbpl = value; }
        public UInt16 ZBID { get => zbid; set => zbid = value; }
        /// <summary>
        /// Always keeps 32 bytes: input is cut to 32 or zero-padded, as with Name.
        /// </summary>
        public byte[] Key { get => ky; set {
                // The array is replaced, as with Name, so a key array taken before this call no
                // longer follows the stored key.
                ky = Enumerable.Repeat((byte)0, 32).ToArray();
                if (value.Length > 32)
                    Array.Copy(value, ky, 32);
                else Array.Copy(value, ky, value.Length);
            }
        }
        public UInt16 LoraPID { get => lorapid; set => lorapid = value; }
        public UInt16 LoraLfr { get => loralfr; set => loralfr = value; }
        public UInt16 LoraLrs { get => loralrs; set => loralrs = value; }
        public UInt16 LoraTpr { get => loratpr; set => loratpr = value; }
        public Byte LoraRssiEN { get => lorarssi_en; set => lorarssi_en = value; }

        /* * @param Comm
         * @param cmd 类型
         * @param did 数据段
        */
        private int write_rtupara(Comm comm,Byte cmd,byte did)
        {
            // Packing, sending and decoding share one try block, so any exception along the way
            // becomes -1, including a short reply or an invalid date.
            try
            {
                Byte[] data;
                Byte[] buf;
                Byte dtype,id;
                ushort year;
                // Payload sizes by sub-type: base 22, clock 8, network 14, serial 16, mesh 40 and
                // long-range 10. All are below the 255-byte limit of the frame's length byte.
                switch (cmd)
                {
                    case RTU_BASE_CMD:
                        // Base block: the name in bytes 0..19 and the well number in 20..21.
                        buf = new byte[22];
                        Array.Copy(name, 0, buf, 0, 20);
                        Array.Copy(BitConverter.GetBytes(wellnum), 0, buf, 20, 2);
                        break;
                    case RTU_TIME_CMD:
                        // Clock frame: year as a little-endian word, then month, day, hour,
                        // minute, second and one zero byte. For example, 2:05:09 on day 3 of month
                        // 7 gives bytes 7,3,2,5,9 after the year.
                        buf = new byte[8];
                        // The year goes out as a word, so any DateTime year from 1 to 9999 fits.
                        year = (UInt16)time.Year;
                        Array.Copy(BitConverter.GetBytes(year), 0, buf, 0, 2);
                        buf[2] = (Byte)time.Month;
                        buf[3] = (Byte)time.Day;
                        buf[4] = (Byte)time.Hour;
                        buf[5] = (Byte)time.Minute;
                        buf[6] = (Byte)time.Second;
                        buf[7] = 0;
                        break;
                    case COM_NET_CMD:
                        // Network block: the port word at 0..1, then the address, mask and gateway
                        // at 2, 6 and 10.
                        buf = new byte[14];
                        Array.Copy(BitConverter.GetBytes(modbusport), 0, buf, 0, 2);
                        Array.Copy(ipv4_ip, 0, buf, 2, 4);
                        Array.Copy(ipv4_mask, 0, buf, 6, 4);
                        Array.Copy(ipv4_gateway, 0, buf, 10, 4);
                        break;
                    case COM_US_CMD:
                        // Serial block: four single bytes, the baud at 4..7, four more single
                        // bytes at 8..11, then the timeout and delay words at 12 and 14.
                        buf = new byte[16];
                        buf[0] = station;
                        buf[1] = protocol;
                        buf[2] = state;
                        buf[3] = duplex;

                        // Baud is a 4-byte little-endian value, so rates above 65535, such as
                        // 115200, fit.
                        Array.Copy(BitConverter.GetBytes(baud), 0, buf, 4, 4);

                        buf[8] = parity;
                        buf[9] = data_bits;
                        buf[10] = stop_bits;
                        buf[11] = port_type;
                        Array.Copy(BitConverter.GetBytes(time_out), 0, buf, 12, 2);

                        Array.Copy(BitConverter.GetBytes(time_delay), 0, buf, 14, 2);
                        break;
                    case COM_ZB_CMD:
                        // 40 bytes: channel, power level, id word, key-enable byte, one zero byte,
                        // the 32-byte key, then two unused zero bytes.
                        buf = new byte[40];
                        buf[0] = zbch;
                        buf[1] = zbpl;
                        Array.Copy(BitConverter.GetBytes(zbid), 0, buf, 2, 2);
                        buf[4] = ky_en;
                        buf[5] = 0;
                        Array.Copy(ky, 0, buf, 6, 32);
                        break;
                    case COM_LORA_CMD:
                        // Long-range block: four words, then the enable byte at 8 and a zero pad
                        // byte at 9.
                        buf = new byte[10];
                        Array.Copy(BitConverter.GetBytes(lorapid), 0, buf, 0, 2);
                        Array.Copy(BitConverter.GetBytes(loralfr), 0, buf, 2, 2);
                        Array.Copy(BitConverter.GetBytes(loralrs), 0, buf, 4, 2);
                        Array.Copy(BitConverter.GetBytes(loratpr), 0, buf, 6, 2);
                        buf[8] = lorarssi_en;
                        buf[9] = 0;
                        break;
                    default:
                        return -1;
                }
                // The sub-type is passed as the group byte, so the header carries command 18, the
                // sub-type and did.
                dtype = cmd;
                id = did;
                // The returned length is ignored. The echo check below decides success.
                TransData.send2recv(comm, buf, RTU_RUN_WCMD, ref dtype, ref id, out data);
                // The reply must come back with the same sub-type and id. Otherwise the fields are
                // left as they were.
                if (dtype != cmd || id != did)
                {
                    return -1;
                }
                // The reply is decoded with the same offsets as the request. Sub-types outside
                // 0..5 have already returned, so only the six known cases reach here.
                switch (cmd)
                {
                    case RTU_BASE_CMD:
                        // Array.Copy checks lengths before copying, so a base reply under 20 bytes
                        // throws without touching name. A reply of 20 or 21 bytes updates name and
                        // then throws on the well number.
                        Array.Copy(data, 0, name, 0, 20);
                        wellnum = BitConverter.ToUInt16(data, 20);
                        break;
                    case RTU_TIME_CMD:
                        // Byte 7 of the clock block is not read.
                        year = BitConverter.ToUInt16(data, 0);
                        // The DateTime constructor throws on out-of-range parts, which ends in -1.
                        time = new DateTime(year, data[2], data[3], data[4], data[5], data[6]);
                        break;
                    case COM_NET_CMD:
                        // The network reply needs 14 bytes. A 10-byte reply updates the port,
                        // address and mask, then throws on the gateway.
                        modbusport = BitConverter.ToUInt16(data, 0);
                        Array.Copy(data, 2, ipv4_ip, 0, 4);
                        Array.Copy(data, 6, ipv4_mask, 0, 4);
                        Array.Copy(data, 10, ipv4_gateway, 0, 4);
                        break;
                    case COM_US_CMD:
                        // The serial reply needs 16 bytes. Single-byte fields are assigned before
                        // the baud is read, so a short reply can leave some of them updated.
                        station = data[0];
                        protocol = data[1];
                        state = data[2];
                        duplex = data[3];
                        baud = BitConverter.ToUInt32(data, 4);
                        parity = data[8];
                        data_bits = data[9];
                        stop_bits = data[10];
                        port_type = data[11];
                        time_out = BitConverter.ToUInt16(data, 12);
                        time_delay = BitConverter.ToUInt16(data, 14);
                        break;
                    case COM_ZB_CMD:
                        zbch = data[0];
                        zbpl = data[1];
                        zbid = BitConverter.ToUInt16(data, 2);
                        ky_en = data[4];
                        // The mesh reply needs 38 bytes. Byte 5 and any bytes after 37 are not
                        // read.
                        Array.Copy(data, 6, ky, 0, 32);
                        break;
                    case COM_LORA_CMD:
                        lorapid = BitConverter.ToUInt16(data, 0);
                        loralfr= BitConverter.ToUInt16(data, 2);
                        loralrs= BitConverter.ToUInt16(data, 4);
                        loratpr= BitConverter.ToUInt16(data, 6);
                        // The long-range reply needs 9 bytes, and byte 9 is not read.
                        lorarssi_en = data[8];
                        break;
                }
                return 1;
            }
            catch{
                // Any exception, including one from the connection, maps to -1.
                return -1;
            }
        }

        /// <summary>
        /// Same sub-types and layouts as write_rtupara. The reply must echo the requested sub-type
        /// and id.
        /// </summary>
        private int read_rtupara(Comm comm, Byte cmd, byte did)
        {
            try
            {
                Byte[] data;
                Byte dtype = cmd, id = did;
                // A read sends no payload, only an 8-byte header with command 17, the sub-type as
                // group and did as id.
                TransData.send2recv(comm, null, RTU_RUN_RCMD, ref dtype, ref id, out data);
                // A rejected frame sets group and id to 0xff, which never equals sub-types 0..5.
                // This one test therefore covers both a rejected frame and a mismatched echo.
                if (dtype != cmd || id != did)
                {
                    return -1;
                }
                // Decoding matches the write path case by case, with the same minimum reply sizes.
                switch (cmd)
                {
                    case RTU_BASE_CMD:
                        Array.Copy(data, 0, name, 0, 20);
                        wellnum = BitConverter.ToUInt16(data, 20);
                        break;
                    case RTU_TIME_CMD:
                        UInt16 year = BitConverter.ToUInt16(data, 0);
                        // A month of 0, or a day past the end of the month, throws here. The catch
                        // returns -1 and time keeps its earlier value.
                        time = new DateTime(year, data[2], data[3], data[4], data[5], data[6]);
                        break;
                    case COM_NET_CMD:
                        modbusport = BitConverter.ToUInt16(data, 0);
                        Array.Copy(data, 2, ipv4_ip, 0, 4);
                        Array.Copy(data, 6, ipv4_mask, 0, 4);
                        Array.Copy(data, 10, ipv4_gateway, 0, 4);
                        break;
                    case COM_US_CMD:
                        station = data[0];
                        protocol = data[1];
                        state = data[2];
                        duplex = data[3];
                        baud = BitConverter.ToUInt32(data, 4);
                        parity = data[8];
                        data_bits = data[9];
                        stop_bits = data[10];
                        port_type = data[11];
                        time_out = BitConverter.ToUInt16(data, 12);
                        time_delay = BitConverter.ToUInt16(data, 14);
                        break;
                    case COM_ZB_CMD:
                        zbch = data[0];
                        zbpl = data[1];
                        zbid = BitConverter.ToUInt16(data, 2);
                        ky_en = data[4];
                        Array.Copy(data, 6, ky, 0, 32);
                        break;
                    case COM_LORA_CMD:
                        lorapid = BitConverter.ToUInt16(data, 0);
                        loralfr = BitConverter.ToUInt16(data, 2);
                        loralrs = BitConverter.ToUInt16(data, 4);
                        loratpr = BitConverter.ToUInt16(data, 6);
                        lorarssi_en = data[8];
                        break;
                }
                return 1;
            }
            catch
            {
                return -1;
            }
        }

        /*写基础配置参数*/
        public int write_rtubasepara(Comm comm)
        {
           // Base and clock blocks are always addressed with id 0.
           return write_rtupara(comm, RTU_BASE_CMD, 0);
        }
        /*读基础配置参数*/
        public int read_rtubasepara(Comm comm)
        {
            // Base reads use id 0, as base writes do.
            return read_rtupara(comm, RTU_BASE_CMD, 0);
        }
        /*写时间配置参数*/
        public int write_rtutimepara(Comm comm)
        {
            return write_rtupara(comm, RTU_TIME_CMD, 0);
        }
        /*读时间配置参数*/
        public int read_rtutimepara(Comm comm)
        {
            // The clock is also addressed with id 0.
            return read_rtupara(comm, RTU_TIME_CMD, 0);
        }
        /*写网络配置参数*/
        public int write_rtunetpara(Comm comm,byte did)
        {
            // For the network, serial, mesh and long-range blocks, the caller's did goes in the
            // header id byte and must come back unchanged for the call to succeed.
            return write_rtupara(comm, COM_NET_CMD, did);
        }
        /*读网络配置参数*/
        public int read_rtunetpara(Comm comm,byte did)
        {
            return read_rtupara(comm, COM_NET_CMD, did);
        }
        /*写串行配置参数*/
        public int write_rtuuspara(Comm comm,byte did)
        {
            return write_rtupara(comm, COM_US_CMD, did);
        }
        /*读串行配置参数*/
        public int read_rtuuspara(Comm comm,byte did)
        {
            return read_rtupara(comm, COM_US_CMD, did);
        }
        /*写zb配置参数*/
        public int write_rtuzbpara(Comm comm,byte did)
        {
            return write_rtupara(comm, COM_ZB_CMD, did);
        }
        /*读zb配置参数*/
        public int read_rtuzbpara(Comm comm,byte did)
        {
            return read_rtupara(comm, COM_ZB_CMD, did);
        }
        /*写lora配置参数*/
        public int write_rtulorapara(Comm comm,byte did)
        {
            return write_rtupara(comm, COM_LORA_CMD, did);
        }
        /*读LORA配置参数*/
        public int read_rtulorapara(Comm comm,byte did)
        {
            return read_rtupara(comm, COM_LORA_CMD, did);
        }
    }
}
