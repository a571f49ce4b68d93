// Stand-in for the SU306 electric meter, on the device end of the serial line
// (stubs/serialline/line.sh NAME gives /tmp/NAME.device). Frames are Modbus-style with a CRC16
// (SelveTor's CRC; replies sent by SelveTor's Comm). It answers only its own station number:
// - function 0x04, input registers: 30001.. live readings of three phases, computed from the time
//   and changing over it (energies add up the power); 30100.. the measurement: remaining time,
//   then the energies counted since the last start;
// - CFG_COMMAND 0x89 (header: station, 0x89, type, rwtp, num, start; num and start little-endian):
//   type 1 reads (rwtp 1) and writes (rwtp 2) the 112-byte parameter block, type 0x81 the
//   2-byte measurement time, both kept between calls; type 0x82 starts a measurement.
// Usage: mono SU306Meter.exe /tmp/NAME.device [station=N]  (LD_PRELOAD=stubs/bin/libptyioctl.so)
using System;
using System.IO.Ports;
using System.Linq;
using SelveTor;

namespace SU306Meter
{
    public class Meter
    {
        private readonly byte station;
        private readonly byte[] cfg = new byte[112];          // EleCfgPara: base 0..79, COM0 80.., COM1 96..
        private readonly byte[] timeout = { 60, 0 };           // measurement time in seconds
        private readonly double[] energy = new double[9];     // Wh: active, reactive, apparent of A, B, C
        private double[] startEnergy, endEnergy;
        private DateTime startTime, last;
        private readonly DateTime t0 = DateTime.Now;

        public Meter(byte station)
        {
            this.station = station;
            last = t0;
            // Factory parameters: ratios 2000/100, thresholds 2500/1000/1, channel 11, PAN id AAAA,
            // group and number 1; both ports at this station, 9600 8N1.
            Put(20, 100); Put(22, 2000); Put(28, 2500); Put(30, 1000); Put(32, 1); Put(36, 11); Put(38, 0xAAAA);
            cfg[27] = 1; cfg[46] = 1; cfg[47] = 1; cfg[48] = 1;
            new byte[] { 0x00, 0x12, 0x4B, 0x00, 0x00, 0x00, 0x00, station }.CopyTo(cfg, 66);
            foreach (int p in new[] { 80, 96 })
            {
                cfg[p] = station; BitConverter.GetBytes(9600).CopyTo(cfg, p + 4); cfg[p + 9] = 8; cfg[p + 10] = 1;
            }
        }

        private void Put(int at, ushort v) { cfg[at] = (byte)v; cfg[at + 1] = (byte)(v >> 8); }
        private ushort Get(int at) { return (ushort)(cfg[at] | cfg[at + 1] << 8); }

        /// <summary>
        /// Serves requests on an open port until it closes. Bytes are gathered until they hold a
        /// whole request (its length follows from its header) whose CRC checks; bytes before one
        /// that does not check are dropped one by one, and a pause of a read timeout ends a frame.
        /// </summary>
        public void Serve(SerialPort sp)
        {
            var comm = new Comm(sp, true);
            var buf = new System.Collections.Generic.List<byte>();
            var chunk = new byte[1024];
            while (sp.IsOpen)
            {
                try { buf.AddRange(chunk.Take(sp.Read(chunk, 0, chunk.Length))); }
                catch (TimeoutException) { buf.Clear(); }
                catch (Exception) { if (!sp.IsOpen) return; }
                while (buf.Count >= 8)
                {
                    int len = buf[1] == 0x89 && buf[3] == 2 ? 10 + (buf[4] | buf[5] << 8) : buf[1] == 0x89 ? 10 : 8;
                    if (buf.Count < len) break;
                    byte[] frame = buf.Take(len).ToArray();
                    if (CRC.CRC16(frame, (ushort)len) != 0) { buf.RemoveAt(0); continue; }
                    buf.RemoveRange(0, len);
                    byte[] reply = Answer(frame.Take(len - 2).ToArray());
                    if (reply != null) comm.Send(reply, reply.Length);
                }
            }
        }

        /// <summary>The reply (without CRC) to a request (without CRC), or null for none.</summary>
        public byte[] Answer(byte[] f)
        {
            if (f.Length < 6 || f[0] != station) return null;
            if (f[1] == 0x04)
            {
                int addr = f[2] << 8 | f[3], count = f[4] << 8 | f[5];
                ushort[] regs = Registers();
                var r = new byte[3 + count * 2];
                r[0] = station; r[1] = 0x04; r[2] = (byte)(count * 2);
                for (int i = 0; i < count; i++)
                {
                    ushort v = addr + i < regs.Length ? regs[addr + i] : (ushort)0;
                    r[3 + i * 2] = (byte)(v >> 8); r[4 + i * 2] = (byte)v;
                }
                return r;
            }
            if (f[1] != 0x89 || f.Length < 8) return null;
            byte type = f[2], rwtp = f[3];
            int num = f[4] | f[5] << 8, start = f[6] | f[7] << 8;
            var head = f.Take(8).ToArray();
            head[4] = head[5] = 0;
            if (type == 0x82)
            {
                Registers();
                startEnergy = (double[])energy.Clone();
                endEnergy = null;
                startTime = DateTime.Now;
                return head;
            }
            byte[] block = type == 1 ? cfg : type == 0x81 ? timeout : null;
            if (block == null || start > block.Length) return null;
            num = Math.Min(num, block.Length - start);
            if (rwtp == 2)
            {
                Array.Copy(f, 8, block, start, Math.Min(num, f.Length - 8));
                return head;
            }
            head[4] = (byte)num; head[5] = (byte)(num >> 8);
            return head.Concat(block.Skip(start).Take(num)).ToArray();
        }

        /// <summary>
        /// The input registers from offset 0 (30001): readings of this moment, energies added up
        /// since the last call; 99 (30100) on: the measurement.
        /// </summary>
        private ushort[] Registers()
        {
            DateTime now = DateTime.Now;
            double t = (now - t0).TotalSeconds, dt = (now - last).TotalSeconds;
            last = now;
            var r = new ushort[128];
            double sp = 0, sq = 0, ss = 0;
            int alarm = 0;
            for (int k = 0; k < 3; k++)
            {
                double u = 220 + 5 * Math.Sin(t / 10 + k * 2.1), i = 10 + 3 * Math.Sin(t / 7 + k * 2.1);
                double pf = 0.9 + 0.05 * Math.Sin(t / 13 + k), s = u * i, p = s * pf, q = s * Math.Sqrt(1 - pf * pf);
                energy[k] += p * dt / 3600; energy[3 + k] += q * dt / 3600; energy[6 + k] += s * dt / 3600;
                r[k] = (ushort)(i * 100);
                r[3 + k] = (ushort)(u * 10);
                r[6 + k] = (ushort)(p / 10);
                r[9 + k] = (ushort)(q / 10);
                r[15 + k] = (ushort)(pf * 100);
                r[24 + k] = (ushort)(Math.Acos(pf) * 180 / Math.PI * 100);
                Long(r, 18 + 2 * k, energy[k]); Long(r, 28 + 2 * k, energy[3 + k]); Long(r, 48 + 2 * k, energy[6 + k]);
                sp += p; sq += q; ss += s;
                if (u * 10 > Get(28)) alarm |= 1 << k;
                if (i * 100 > Get(30)) alarm |= 8 << k;
            }
            r[36] = (ushort)(sp / 10); r[37] = (ushort)(sq / 10); r[38] = (ushort)(ss / 10); r[39] = (ushort)(sp / ss * 100);
            Long(r, 40, energy[0] + energy[1] + energy[2]);
            Long(r, 42, energy[3] + energy[4] + energy[5]);
            Long(r, 44, energy[6] + energy[7] + energy[8]);
            r[46] = (ushort)(5000 + 5 * Math.Sin(t / 5));
            r[47] = (ushort)(alarm & ~Get(34));

            int time = timeout[0] | timeout[1] << 8;
            r[99] = (ushort)time;
            if (startEnergy != null)
            {
                double gone = (now - startTime).TotalSeconds;
                if (gone >= time && endEnergy == null) endEnergy = (double[])energy.Clone();
                r[99] = (ushort)Math.Max(0, Math.Ceiling(time - gone));
                double[] e = endEnergy ?? energy, d = new double[12];
                for (int j = 0; j < 9; j++) { d[j] = e[j] - startEnergy[j]; d[9 + j / 3] += d[j]; }
                for (int j = 0; j < 12; j++) Long(r, 100 + 2 * j, d[j]);
            }
            return r;
        }

        /// <summary>An energy in Wh as two registers in hundredths, low word first.</summary>
        private static void Long(ushort[] r, int at, double wh)
        {
            uint v = (uint)(wh * 100);
            r[at] = (ushort)v; r[at + 1] = (ushort)(v >> 16);
        }

        public static void Main(string[] args)
        {
            byte station = 1;
            foreach (var a in args.Skip(1))
                if (a.StartsWith("station=")) station = Convert.ToByte(a.Substring(8));
            var sp = new SerialPort(args[0], 9600) { ReadTimeout = 1000 };
            sp.Open();
            Console.WriteLine("SU306 meter, station " + station + ", on " + args[0]);
            new Meter(station).Serve(sp);
        }
    }
}
