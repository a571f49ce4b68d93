// Stand-in for the board's download service: the program on the Linux board that New_download
// (004) talks to over TCP port 1514. It serves a folder as the board's /mnt and answers LDTask's
// exchanges (an UPDATE_HEAD: cmd, type, block_num, len, 16 bits each, low byte first, then len
// payload bytes) from that folder and its state: the startup list kept in the file .startup in
// the folder, programs started and stopped with their start time, reboot closing the connection.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DownloadService
{
    public class Board
    {
        // The same codes as New_download's LDTask (New_download/src/LDTask.cs), repeated here.
        const ushort CMD_REQ = 1, CMD_DATA = 2, CMD_ACK = 3, CMD_RUN = 4, CMD_REBOOT = 5, CMD_RFN = 7,
            CMD_RRF = 8, CMD_WRF = 9, CMD_FRT = 10, CMD_RFS = 11, CMD_DEL = 12, CMD_NDIR = 14, CMD_RDN = 15,
            CMD_ERR = 240;
        const ushort TYPE_OK = 0, TYPE_ERR = 255;

        readonly string root;
        readonly string runFile;
        readonly Dictionary<string, DateTime> running = new Dictionary<string, DateTime>();
        TcpListener listener;

        public Board(string folder)
        {
            root = Path.GetFullPath(folder).TrimEnd('/');
            runFile = Path.Combine(root, ".startup");
        }

        public void Start(int port = 1514)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        new Thread(() => Serve(client)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        void Serve(TcpClient client)
        {
            FileStream upload = null;   // the file a request opened, written packet by packet
            ushort next = 0;
            using (client)
            {
                NetworkStream s = client.GetStream();
                try
                {
                    while (true)
                    {
                        byte[] head = Read(s, 8);
                        if (head == null) return;
                        ushort cmd = BitConverter.ToUInt16(head, 0), type = BitConverter.ToUInt16(head, 2);
                        ushort block = BitConverter.ToUInt16(head, 4);
                        byte[] body = Read(s, BitConverter.ToUInt16(head, 6));
                        if (body == null) return;
                        string text = Encoding.UTF8.GetString(body);
                        byte[] answer = null;   // data for a read; null: a plain acknowledge
                        bool ok = true;
                        lock (this)
                        {
                            try
                            {
                                switch (cmd)
                                {
                                    case CMD_REQ:
                                        upload?.Dispose();
                                        upload = null;
                                        ok = text != "" && Directory.Exists(Path.GetDirectoryName(Map(text)));
                                        if (ok) upload = File.Create(Map(text));
                                        next = 0;
                                        break;
                                    case CMD_DATA:
                                        ok = upload != null && block == next;
                                        if (!ok) break;
                                        upload.Write(body, 0, body.Length);
                                        next++;
                                        if (body.Length < 1000) { upload.Dispose(); upload = null; }
                                        break;
                                    case CMD_RUN:
                                        if (type == 1 && (ok = File.Exists(Map(text))))
                                            running[Path.GetFileName(text)] = DateTime.Now;
                                        else if (type == 0)
                                            ok = running.Remove(text);
                                        break;
                                    case CMD_REBOOT:
                                        Send(s, CMD_ACK, TYPE_OK, block, new byte[0]);
                                        Reboot();
                                        return;
                                    case CMD_RFN:
                                        answer = List(Directory.GetFiles(root, "*", SearchOption.AllDirectories).Where(f => f != runFile).ToArray(), "");
                                        break;
                                    case CMD_RDN:
                                        answer = List(Directory.GetDirectories(root, "*", SearchOption.AllDirectories), "/mnt/");
                                        break;
                                    case CMD_RRF:
                                        answer = File.Exists(runFile) ? File.ReadAllBytes(runFile) : new byte[0];
                                        break;
                                    case CMD_WRF:
                                        File.WriteAllBytes(runFile, body);
                                        break;
                                    case CMD_FRT:
                                        answer = Encoding.UTF8.GetBytes(running.ContainsKey(text) ? text + " " + RunTime(running[text]) : "");
                                        break;
                                    case CMD_RFS:
                                        byte[] all = File.ReadAllBytes(Map(text));
                                        answer = all.Skip(block * 1000).Take(1000).ToArray();
                                        break;
                                    case CMD_DEL:
                                        if (type == 1 && (ok = File.Exists(Map(text)))) File.Delete(Map(text));
                                        else if (type == 2 && (ok = Directory.Exists(Map(text)))) Directory.Delete(Map(text), true);
                                        else ok = false;
                                        break;
                                    case CMD_NDIR:
                                        ok = Directory.Exists(Path.GetDirectoryName(Map(text))) && !Directory.Exists(Map(text));
                                        if (ok) Directory.CreateDirectory(Map(text));
                                        break;
                                    default:
                                        ok = false;
                                        break;
                                }
                            }
                            catch (Exception)
                            {
                                ok = false;   // such as a file that is not there
                            }
                        }
                        if (!ok)
                            Send(s, CMD_ERR, TYPE_ERR, block, new byte[0]);
                        else if (answer == null)
                            Send(s, CMD_ACK, TYPE_OK, block, new byte[0]);
                        else
                            Send(s, cmd, TYPE_OK, block, answer);
                    }
                }
                catch (IOException) { }
                finally
                {
                    upload?.Dispose();
                }
            }
        }

        /// <summary>
        /// A reboot stops every program and starts those on the startup list.
        /// </summary>
        void Reboot()
        {
            lock (this)
            {
                running.Clear();
                if (!File.Exists(runFile)) return;
                foreach (string line in File.ReadAllLines(runFile))
                    if (line != "" && File.Exists(Map(line)))
                        running[Path.GetFileName(line)] = DateTime.Now;
            }
        }

        /// <summary>
        /// A path under /mnt as a path in the served folder; none may lead out of it.
        /// </summary>
        string Map(string path)
        {
            string full = Path.GetFullPath(Path.Combine(root, path.TrimStart('/')));
            if (!full.StartsWith(root + "/")) throw new IOException("outside /mnt: " + path);
            return full;
        }

        byte[] List(string[] paths, string prefix)
        {
            return Encoding.UTF8.GetBytes(string.Concat(paths.OrderBy(p => p, StringComparer.Ordinal)
                .Select(p => prefix + p.Substring(root.Length + 1) + "\n")));
        }

        static string RunTime(DateTime start)
        {
            TimeSpan t = DateTime.Now - start;
            return string.Format("{0:00}:{1:00}:{2:00}", (int)t.TotalHours, t.Minutes, t.Seconds);
        }

        static void Send(NetworkStream s, ushort cmd, ushort type, ushort block, byte[] payload)
        {
            byte[] frame = new byte[8 + payload.Length];
            BitConverter.GetBytes(cmd).CopyTo(frame, 0);
            BitConverter.GetBytes(type).CopyTo(frame, 2);
            BitConverter.GetBytes(block).CopyTo(frame, 4);
            BitConverter.GetBytes((ushort)payload.Length).CopyTo(frame, 6);
            payload.CopyTo(frame, 8);
            s.Write(frame, 0, frame.Length);
        }

        static byte[] Read(NetworkStream s, int count)
        {
            byte[] buf = new byte[count];
            for (int got = 0, n; got < count; got += n)
                if ((n = s.Read(buf, got, count - got)) == 0) return null;
            return buf;
        }
    }
}
