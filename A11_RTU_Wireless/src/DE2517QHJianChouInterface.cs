/*
 * Holds one block of parameters in memory and moves it between this object and a unit over
 * SelveTor.Comm through TransData.send2recv. The public properties only get and set private
 * fields, except DSJC_On and DSJC_Off, which convert a three-byte array to and from a
 * colon-separated string. jcpara_write packs every field into a fixed 26-byte payload and then
 * reloads every field from the reply. jcpara_read sends no payload and reloads the fields from the
 * reply the same way. All three places use the same byte offsets, so a change to the layout must
 * be made in each of them.
 */
using System;

namespace A11_RTU_Wireless
{
    public class DE2517QHJianChouInterface
    {
        public byte JCType
        {
            get { return jctype; }
            set { jctype = value; }
        }

        public string DSJC_On
        {
            get
            {
                // The getter joins the three bytes as plain decimals with no zero padding, so the
                // bytes 8, 5, 0 read back as "8:5:0".
                return dsjc_on[0] + ":" + dsjc_on[1] + ":" + dsjc_on[2];
            }
            set
            {
                try
                {
                    // The setter parses the first three colon-separated parts as bytes, so
                    // "12:30:5" stores 12, 30, 5; any parts after the third are ignored.
                    string[] str = value.Split(':');
                    dsjc_on[0] = Convert.ToByte(str[0]);
                    dsjc_on[1] = Convert.ToByte(str[1]);
                    dsjc_on[2] = Convert.ToByte(str[2]);
                }
                catch
                {
                    // Any failure zeroes all three bytes, including bytes already written before
                    // the failing part. Failures include null input, fewer than three parts, a
                    // non-numeric part or a value above 255.
                    dsjc_on[0] = dsjc_on[1] = dsjc_on[2] = 0;
                }
            }
        }

        /// <summary>
        /// Uses the same string format and failure rule as DSJC_On, applied to the dsjc_off array.
        /// </summary>
        public string DSJC_Off
        {
            get
            {
                return dsjc_off[0] + ":" + dsjc_off[1] + ":" + dsjc_off[2];
            }
            set
            {
                try
                {
                    string[] str = value.Split(':');
                    dsjc_off[0] = Convert.ToByte(str[0]);
                    dsjc_off[1] = Convert.ToByte(str[1]);
                    dsjc_off[2] = Convert.ToByte(str[2]);
                }
                catch
                {
                    dsjc_off[0] = dsjc_off[1] = dsjc_off[2] = 0;
                }
            }
        }

        public byte DJGJC_Num
        {
            get { return djgjc_num; }
            set { djgjc_num = value; }
        }

        public UInt16 DJGJC_Off1
        {
            get { return djgjc_off1; }
            set { djgjc_off1 = value; }
        }

        public UInt16 DJGJC_On1
        {
            get { return djgjc_on1; }
            set { djgjc_on1 = value; }
        }

        public UInt16 DJGJC_Off2
        {
            get { return djgjc_off2; }
            set { djgjc_off2 = value; }
        }

        public UInt16 DJGJC_On2
        {
            get { return djgjc_on2; }
            set { djgjc_on2 = value; }
        }

        public UInt16 DJGJC_Off3
        {
            get { return djgjc_off3; }
            set { djgjc_off3 = value; }
        }

        public UInt16 DJGJC_On3
        {
            get { return djgjc_on3; }
            set { djgjc_on3 = value; }
        }

        public byte JCOverCtrl
        {
            get { return jcover_ctrl; }
            set { jcover_ctrl = value; }
        }

        public byte JCOverOnOff
        {
            get { return jcover_onoff; }
            set { jcover_onoff = value; }
        }

        public byte DSJCEnable
        {
            get { return dsjc_enable; }
            set { dsjc_enable = value; }
        }

        public byte DJGJCEnable
        {
            get { return djgjc_enable; }
            set { djgjc_enable = value; }
        }

        /// <summary>
        /// This value is never computed here. It is only loaded from a reply and then sent back
        /// unchanged at the start of the next write payload.
        /// </summary>
        UInt16 crc;
        private byte jctype;
        /// <summary>
        /// Each array is fixed at three bytes. The setters and both decoders write into these
        /// arrays in place rather than replacing them, and the getters index 0 to 2.
        /// </summary>
        byte[] dsjc_on = new byte[3];
        byte[] dsjc_off = new byte[3];
        private byte djgjc_num;
        UInt16 djgjc_off1;
        UInt16 djgjc_on1;
        UInt16 djgjc_off2;
        UInt16 djgjc_on2;
        UInt16 djgjc_off3;
        UInt16 djgjc_on3;
        private byte jcover_ctrl;
        private byte jcover_onoff;
        private byte dsjc_enable;
        private byte djgjc_enable;

        /// <summary>
        /// Sends the whole block with command 0x29 to the group in grop, then overwrites every
        /// field from the reply, so on success the object mirrors what the unit answered. Returns 1
        /// on success, -1 on a 0xff group or id, or on any exception.
        /// </summary>
        public int jcpara_write(SelveTor.Comm comm, byte grop)
        {
            try
            {
                const byte JIANCHOU_PARA_WCMD = 0x29;
                byte dgrop, did;
                // The payload layout is shared with the reply decoding below: 0-1 crc, 2 jctype,
                // 3-5 dsjc_on, 6-8 dsjc_off, 9 djgjc_num, 10-21 six UInt16 values in off/on pairs,
                // 22-25 four single bytes.
                byte[] buffer, sendbuffer = new byte[26];
                Array.Copy(BitConverter.GetBytes(crc), 0, sendbuffer, 0, 2); //crc校验位
                sendbuffer[2] = jctype;
                Array.Copy(dsjc_on, 0, sendbuffer, 3, 3);
                Array.Copy(dsjc_off, 0, sendbuffer, 6, 3);
                sendbuffer[9] = djgjc_num;
                // BitConverter uses the machine's byte order, so on little-endian hosts these
                // UInt16 values go out low byte first. The decoders read them back with the same
                // convention.
                Array.Copy(BitConverter.GetBytes(djgjc_off1), 0, sendbuffer, 10, 2);
                Array.Copy(BitConverter.GetBytes(djgjc_on1), 0, sendbuffer, 12, 2);
                Array.Copy(BitConverter.GetBytes(djgjc_off2), 0, sendbuffer, 14, 2);
                Array.Copy(BitConverter.GetBytes(djgjc_on2), 0, sendbuffer, 16, 2);
                Array.Copy(BitConverter.GetBytes(djgjc_off3), 0, sendbuffer, 18, 2);
                Array.Copy(BitConverter.GetBytes(djgjc_on3), 0, sendbuffer, 20, 2);
                sendbuffer[22] = jcover_ctrl;
                sendbuffer[23] = jcover_onoff;
                sendbuffer[24] = dsjc_enable;
                sendbuffer[25] = djgjc_enable;
                // dgrop carries the group number into send2recv and comes back as the reply's group,
                // so it must be set before the call.
                dgrop = grop;
                did = 0;
                TransData.send2recv(comm, sendbuffer, JIANCHOU_PARA_WCMD, ref dgrop, ref did, out buffer);        //发送数据
                // A group or id of 0xff coming back from send2recv is treated as failure, and no
                // field is changed.
                if (dgrop == 0xff || did == 0xff)
                    return -1;
                // The reply must hold at least 26 bytes. A shorter or null buffer throws partway
                // through and the catch turns that into -1, but fields decoded before that point
                // keep their new values.
                crc = BitConverter.ToUInt16(buffer, 0); //crc校验位
                jctype = buffer[2];
                Array.Copy(buffer, 3, dsjc_on, 0, 3);
                Array.Copy(buffer, 6, dsjc_off, 0, 3);
                djgjc_num = buffer[9];
                djgjc_off1 = BitConverter.ToUInt16(buffer, 10);
                djgjc_on1 = BitConverter.ToUInt16(buffer, 12);
                djgjc_off2 = BitConverter.ToUInt16(buffer, 14);
                djgjc_on2 = BitConverter.ToUInt16(buffer, 16);
                djgjc_off3 = BitConverter.ToUInt16(buffer, 18);
                djgjc_on3 = BitConverter.ToUInt16(buffer, 20);
                jcover_ctrl = buffer[22];
                jcover_onoff = buffer[23];
                dsjc_enable = buffer[24];
                djgjc_enable = buffer[25];
                return 1;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Requests the block with command 0x28 and no payload, then decodes the reply into every
        /// field exactly as jcpara_write does. Returns 1 on success, or -1 on a 0xff group or id or
        /// on any exception.
        /// </summary>
        public int jcpara_read(SelveTor.Comm comm, byte grop)
        {
            try
            {
                const byte JIANCHOU_PARA_RCMD = 0x28;
                byte dgrop, did;
                byte[] buffer;
                dgrop = grop;
                did = 0;
                // The only difference from the write request is the null payload; dgrop and did
                // are passed by ref and checked as in jcpara_write.
                TransData.send2recv(comm, null, JIANCHOU_PARA_RCMD, ref dgrop, ref did, out buffer);
                if (dgrop == 0xff || did == 0xff)
                    return -1;
                crc = BitConverter.ToUInt16(buffer, 0); //crc校验位
                jctype = buffer[2];
                Array.Copy(buffer, 3, dsjc_on, 0, 3);
                Array.Copy(buffer, 6, dsjc_off, 0, 3);
                djgjc_num = buffer[9];
                djgjc_off1 = BitConverter.ToUInt16(buffer, 10);
                djgjc_on1 = BitConverter.ToUInt16(buffer, 12);
                djgjc_off2 = BitConverter.ToUInt16(buffer, 14);
                djgjc_on2 = BitConverter.ToUInt16(buffer, 16);
                djgjc_off3 = BitConverter.ToUInt16(buffer, 18);
                djgjc_on3 = BitConverter.ToUInt16(buffer, 20);
                jcover_ctrl = buffer[22];
                jcover_onoff = buffer[23];
                dsjc_enable = buffer[24];
                djgjc_enable = buffer[25];
                return 1;
            }
            catch
            {
                return -1;
            }
        }

    }
}
