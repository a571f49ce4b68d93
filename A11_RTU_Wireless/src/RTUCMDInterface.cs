/*
 * Sends one-shot action commands to an RTU over command 0x80. The action code travels in the did
 * slot, and success needs the reply to echo the same code. Each public method sends one fixed
 * action to a caller-chosen group.
 */
using SelveTor;

namespace A11_RTU_Wireless
{
    public class RTUCMDInterface
    {
        private const byte RTU_ACT_CMD = 0x80;
        private const byte PC_ACT_ON = 1;
        private const byte PC_ACT_OFF = 2;
        private const byte PC_ACT_BLOCK = 3;
        private const byte PC_ACT_CLEARRT = 0xA1;


        /// <summary>
        /// Returns 1 only if neither reply byte is 0xFF and the did slot comes back equal to act.
        /// For example, sending act 3 and getting 2 back returns -1. The reply payload is ignored.
        /// </summary>
        private int rtu_act(Comm comm,byte grop, byte act)
        {
            byte[] recv_buf;
            byte dgrop = grop;
            byte ract = act;
            TransData.send2recv(comm, null, RTU_ACT_CMD, ref dgrop, ref ract, out recv_buf);
            if(dgrop == 0xFF || ract == 0xFF)
            {
                return -1;
            }
            if (ract != act)
            {
                return -1;
            }

            return 1;
        }
        //功能
        public int rtu_on_ctl(Comm comm,byte grop)
        {
            return rtu_act(comm, grop,PC_ACT_ON);
        }
        public int rtu_off_ctl(Comm comm, byte grop)
        {
            return rtu_act(comm, grop, PC_ACT_OFF);
        }
        public int rtu_block_ctl(Comm comm,byte grop)
        {
            return rtu_act(comm, grop, PC_ACT_BLOCK);
        }
        public int rtu_clearRT_ctl(Comm comm, byte grop)
        {
            return rtu_act(comm, grop, PC_ACT_CLEARRT);
        }

    }
}
