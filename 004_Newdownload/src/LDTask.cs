namespace New_download
{
    class LDTask
    {
        public const int CMD_REQ = 1;
        public const int CMD_DATA = 2;
        public const int CMD_ACK = 3;
        public const int CMD_RUN = 4;
        public const int CMD_REBOOT = 5;
        /* 查询FLASH中固件信息 */
        public const int CMD_RFN = 7;
        /* 读取FLASH中固件 */
        public const int CMD_RRF = 8;
        /* 写FLASH中固件 */
        public const int CMD_WRF = 9;
        /* 查询FLASH空间 */
        public const int CMD_FRT = 10;
        public const int CMD_RFS = 11;
        public const int CMD_DEL = 12;
        /* 更新 */
        public const int CMD_UPDATE = 13;
        /* 查询目录 */
        public const int CMD_NDIR = 14;
        /* 查询文件名 */
        public const int CMD_RDN = 15;
        public const int CMD_ERR = 240;

        public const int TYPE_OK = 0;
        public const int TYPE_UP = 1;
        public const int TYPE_ERR = 255;

    }

    /// <summary>
    /// Four 16-bit fields in declared order make an 8-byte header; len counts only the bytes after
    /// it, so one packet carries at most 65535 payload bytes.
    /// </summary>
    public struct UPDATE_HEAD
    {
        public ushort cmd;        // major instruction
        public ushort type;       // minor instruction
        /// <summary>
        /// Being a ushort, this wraps to zero after 65535.
        /// </summary>
        public ushort block_num;    // number of current packet
        public ushort len;        // payload (following bytes)
    };



}
