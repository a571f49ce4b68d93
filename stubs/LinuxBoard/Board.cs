// Stands in for the board that LinuxInit talks to over a serial line. It sits on the
// device end of the serial-line stand-in (stubs/serialline), reads the frames LinuxInit sends and
// answers each with a line of text that says what it received; LinuxInit shows that text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LinuxBoard
{
    public class Board
    {
        // The handshake exactly as LinuxInit's Form1 builds it (sent without CRC).
        private static readonly byte[] Handshake = Encoding.Default.GetBytes("XXXXXXXX");
        private static readonly string[] StateBits = { "communication", "system", "user program", "register" };

        private readonly List<byte> buffer = new List<byte>();
        private int handshakes;

        // Usage: LinuxBoard.exe [device end of the line, default /tmp/ttyS90.device]
        public static void Main(string[] args)
        {
            var path = args.Length > 0 ? args[0] : "/tmp/ttyS90.device";
            using (var line = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                Console.WriteLine("board on " + path);
                new Board().Run(line);
            }
        }

        /// <summary>
        /// Reads frames from the line and answers each until the line ends. Reads of 256 and
        /// answers longer than 8 bytes bypass Mono's FileStream buffer, which would otherwise send
        /// bytes just read back out with the next write on a pty.
        /// </summary>
        public void Run(Stream line)
        {
            var chunk = new byte[256];
            int n;
            try
            {
                while ((n = line.Read(chunk, 0, chunk.Length)) > 0)
                {
                    for (var i = 0; i < n; i++) buffer.Add(chunk[i]);
                    string answer;
                    while ((answer = TakeFrame()) != null)
                    {
                        Console.WriteLine(answer);
                        var bytes = Encoding.ASCII.GetBytes("board: " + answer + "\r\n");
                        line.Write(bytes, 0, bytes.Length);
                        line.Flush();
                    }
                }
            }
            catch (IOException)
            {
                // the line went away
            }
        }

        // Takes one whole frame off the front of the buffer and returns the answer to it, or null
        // while the buffer is empty or holds only the start of a frame.
        private string TakeFrame()
        {
            if (buffer.Count == 0) return null;
            var known = 0;
            while (known < buffer.Count && known < Handshake.Length && buffer[known] == Handshake[known]) known++;
            if (known == Math.Min(buffer.Count, Handshake.Length))
            {
                if (buffer.Count < Handshake.Length) return null;
                buffer.RemoveRange(0, Handshake.Length);
                return "handshake " + ++handshakes + " seen";
            }
            int length = buffer[0] == 0x05 ? 4 : buffer[0] == 0x0A ? 5 : 0;
            if (length == 0)
            {
                var count = buffer.Count;
                buffer.Clear();
                return "unknown: " + count + " bytes";
            }
            if (buffer.Count < length) return null;
            var frame = buffer.GetRange(0, length).ToArray();
            buffer.RemoveRange(0, length);
            if (SelveTor.CRC.CRC16(frame, (ushort)length) != 0)
            {
                var crc = SelveTor.CRC.CRC16(frame, (ushort)(length - 2));
                return string.Format("bad CRC on command 0x{0:X2} ({1:X2} {2:X2}, want {3:X2} {4:X2})", frame[0],
                    frame[length - 2], frame[length - 1], crc >> 8, crc & 0xFF);
            }
            if (frame[0] == 0x05)
            {
                return string.Format("run command, value 0x{0:X2}", frame[1]);
            }
            var state = BitConverter.ToUInt16(frame, 1);
            var names = new List<string>();
            for (var bit = 0; bit < 16; bit++)
            {
                if ((state & (1 << bit)) != 0) names.Add(bit < StateBits.Length ? StateBits[bit] : "bit " + bit);
            }
            return string.Format("state 0x{0:X4}: {1}", state, names.Count == 0 ? "none" : string.Join(", ", names));
        }
    }
}
