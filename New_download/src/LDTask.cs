using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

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

        /// <summary>
        /// One exchange with the board: an UPDATE_HEAD (cmd, type, block_num, len, each 16 bits
        /// low byte first) followed by len payload bytes, then the board's answer in the same
        /// form. Returns false when the link fails or the board answers CMD_ERR.
        /// </summary>
        private bool exchange(Comm comm, int cmd, int type, ushort block_num, byte[] payload, out UPDATE_HEAD head, out byte[] data)
        {
            head = new UPDATE_HEAD();
            data = null;
            byte[] frame = new byte[8 + payload.Length];
            BitConverter.GetBytes((ushort)cmd).CopyTo(frame, 0);
            BitConverter.GetBytes((ushort)type).CopyTo(frame, 2);
            BitConverter.GetBytes(block_num).CopyTo(frame, 4);
            BitConverter.GetBytes((ushort)payload.Length).CopyTo(frame, 6);
            payload.CopyTo(frame, 8);
            if (comm.send(frame, frame.Length) == 0)
            {
                return false;
            }
            // An answer may come in several reads.
            List<byte> answer = new List<byte>();
            while (answer.Count < 8 || answer.Count < 8 + BitConverter.ToUInt16(answer.ToArray(), 6))
            {
                int n = comm.receive(out byte[] part);
                if (n <= 0)
                {
                    return false;
                }
                answer.AddRange(part.Take(n));
            }
            byte[] bytes = answer.ToArray();
            head.cmd = BitConverter.ToUInt16(bytes, 0);
            head.type = BitConverter.ToUInt16(bytes, 2);
            head.block_num = BitConverter.ToUInt16(bytes, 4);
            head.len = BitConverter.ToUInt16(bytes, 6);
            data = bytes.Skip(8).Take(head.len).ToArray();
            return head.cmd != CMD_ERR && head.type != TYPE_ERR;
        }

        private bool exchange(Comm comm, int cmd, int type, ushort block_num, string text, out UPDATE_HEAD head, out byte[] data)
        {
            return exchange(comm, cmd, type, block_num, Encoding.UTF8.GetBytes(text), out head, out data);
        }

        private int ack(bool ok, UPDATE_HEAD head)
        {
            return (ok && head.cmd == CMD_ACK) ? 0 : 1;
        }

        /// <summary>
        /// Asks the board to take a file ("dir/name" under /mnt); 0 when accepted, 1 on refusal.
        /// </summary>
        public int request(Comm comm, string name)
        {
            bool ok = exchange(comm, CMD_REQ, TYPE_OK, 0, name, out UPDATE_HEAD head, out byte[] data);
            return ack(ok, head);
        }

        /// <summary>
        /// Sends packet index of the file; a packet shorter than 1000 bytes ends it. index
        /// advances when the board acknowledges that packet; 1 on error.
        /// </summary>
        public int down(Comm comm, ref ushort index, byte[] data)
        {
            bool ok = exchange(comm, CMD_DATA, TYPE_OK, index, data, out UPDATE_HEAD head, out byte[] answer);
            if (ack(ok, head) != 0 || head.block_num != index)
            {
                return 1;
            }
            index++;
            return 0;
        }

        public int reboot(Comm comm)
        {
            bool ok = exchange(comm, CMD_REBOOT, TYPE_OK, 0, "", out UPDATE_HEAD head, out byte[] data);
            return ack(ok, head);
        }

        /// <summary>
        /// flag 1 starts "path/name", flag 0 stops the program called name.
        /// </summary>
        public int run(Comm comm, string name, ushort flag)
        {
            bool ok = exchange(comm, CMD_RUN, flag, 0, name, out UPDATE_HEAD head, out byte[] data);
            return ack(ok, head);
        }

        /// <summary>
        /// runTime is "" when the program is not running, else a line whose last space-separated
        /// token is its run time.
        /// </summary>
        public int readRunTime(Comm comm, string name, out string runTime)
        {
            return readText(comm, CMD_FRT, name, out runTime);
        }

        /// <summary>
        /// The startup list, one "path/name" a line.
        /// </summary>
        public int readRunFile(Comm comm, out string runList)
        {
            return readText(comm, CMD_RRF, "", out runList);
        }

        public int writeRunFile(Comm comm, string runList)
        {
            bool ok = exchange(comm, CMD_WRF, TYPE_OK, 0, runList, out UPDATE_HEAD head, out byte[] data);
            return ack(ok, head);
        }

        /// <summary>
        /// Packet index (1000 bytes) of a file on the board; empty past its end, null on failure.
        /// </summary>
        public int readFile(Comm comm, string name, ushort index, out byte[] data)
        {
            if (!exchange(comm, CMD_RFS, TYPE_UP, index, name, out UPDATE_HEAD head, out data) || head.block_num != index)
            {
                data = null;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// type 1 deletes a file, type 2 a folder with its content.
        /// </summary>
        public int delFileOrDir(Comm comm, string path, ushort type)
        {
            bool ok = exchange(comm, CMD_DEL, type, 0, path, out UPDATE_HEAD head, out byte[] data);
            return ack(ok, head);
        }

        /// <summary>
        /// A missing name (a label edit cancelled or left unchanged) is refused like a name the board
        /// refuses.
        /// </summary>
        public int createNewDir(Comm comm, string path)
        {
            if (path == null)
            {
                return 1;
            }
            bool ok = exchange(comm, CMD_NDIR, TYPE_OK, 0, path, out UPDATE_HEAD head, out byte[] data);
            return ack(ok, head);
        }

        /// <summary>
        /// Every file under /mnt, one "dir/name" a line.
        /// </summary>
        public int readFileName(Comm comm, out string names)
        {
            return readText(comm, CMD_RFN, "", out names);
        }

        /// <summary>
        /// Every folder under /mnt, one "/mnt/dir" a line.
        /// </summary>
        public int readDirName(Comm comm, out string names)
        {
            return readText(comm, CMD_RDN, "", out names);
        }

        private int readText(Comm comm, int cmd, string name, out string text)
        {
            bool ok = exchange(comm, cmd, TYPE_OK, 0, name, out UPDATE_HEAD head, out byte[] data);
            text = ok ? Encoding.UTF8.GetString(data) : "";
            return ok ? 0 : 1;
        }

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
