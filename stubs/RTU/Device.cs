// Stands in for the oil-field RTU that the shell A11_RTU_Wireless talks to (no RTU is on these
// machines). It speaks the shell's protocol as TransData and the *Interface classes write it: a frame
// of 1, 137, 2, 1, data type, group, id, payload length, payload, answered with a frame of the same
// data type. It holds what its configuration (Config.cs) gives and what the shell writes: identity,
// its own settings, wells (run state, run times, block cards, start/stop and intermittent-pumping
// parameters), meter slots (their data and information from the METER lines), DI, DO, AI and AO
// values and ranges, collection-block tables, and a log of what it handled that the monitor port
// reads. Links.cs puts it on UDP and on a serial line.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RTU
{
    public class Device
    {
        public const int MeterSlots = 32;
        public const int MaxBlocks = 128;
        private const int WordsPerFrame = 120;

        private class Well
        {
            public bool On;
            public byte Cmd, CjCmd, CjSt;
            public double Today, Yesterday, Current, Total; // seconds
            public ushort Cards, ECards;
            public DateTime CardTime;
            public byte[] Rpc = new byte[36], OnOff = new byte[14], Jc = new byte[26];
            public byte[] Header = new byte[40];
            public ushort[] Words = new ushort[0];
        }

        private class Meter
        {
            public byte[] Run = new byte[50];
            public ushort Address, Code, Reads;
            public string Link = "ZIGBEE0";
            public string[] Fields = new string[0]; // the METER line's fields
            public ushort Type { get { return BitConverter.ToUInt16(Run, 4); } }
            public byte Group { get { return Run[6]; } }
            public bool Used { get { return Type != 0 || Run[7] != 0; } }
        }

        private readonly object sync = new object();
        private readonly Config cfg;
        private readonly byte[] info = new byte[172];
        private readonly Dictionary<int, byte[]> para = new Dictionary<int, byte[]>();
        private TimeSpan clockOffset;
        private readonly List<Well> wells = new List<Well>();
        private readonly Meter[] meters = new Meter[MeterSlots];
        private readonly ushort[] din, dout, aiStd, aoStd;
        private readonly float[][] aiRange, aoRange;
        private readonly Dictionary<string, List<byte[]>> iom = new Dictionary<string, List<byte[]>>();
        private readonly List<KeyValuePair<string, string>> log = new List<KeyValuePair<string, string>>();

        public Device(Config config)
        {
            cfg = config;
            Put(info, 0, cfg.Get("MODEL", "A11"), 8);
            Put(info, 8, cfg.Get("SERIAL", "0000000000000001"), 16);
            Array.Copy(BitConverter.GetBytes((ushort)cfg.GetInt("HDVER", 100)), 0, info, 24, 2);
            Array.Copy(BitConverter.GetBytes((ushort)cfg.GetInt("SFVER", 100)), 0, info, 26, 2);
            Put(info, 28, cfg.Get("DEVICE", ""), 128);
            Put(info, 156, cfg.Get("AREA", ""), 16);

            var b = new byte[22];
            Put(b, 0, cfg.Get("NAME", "RTU"), 20, '\0');
            Array.Copy(BitConverter.GetBytes((ushort)cfg.Count("WELL")), 0, b, 20, 2);
            para[Key(0, 0)] = b;
            para[Key(1, 0)] = new byte[8];
            var net = new byte[14];
            Array.Copy(BitConverter.GetBytes((ushort)cfg.GetInt("MODBUSPORT", 502)), 0, net, 0, 2);
            Ip(net, 2, cfg.Get("IP", "192.168.1.10"));
            Ip(net, 6, cfg.Get("MASK", "255.255.255.0"));
            Ip(net, 10, cfg.Get("GATEWAY", "192.168.1.1"));
            para[Key(2, 0)] = net;
            for (var i = 0; i < cfg.Count("US"); i++)
            {
                var us = new byte[16];
                us[0] = (byte)(i + 1); us[2] = 1; us[9] = 8; us[10] = 1;
                Array.Copy(BitConverter.GetBytes(9600u), 0, us, 4, 4);
                Array.Copy(BitConverter.GetBytes((ushort)1000), 0, us, 12, 2);
                Array.Copy(BitConverter.GetBytes((ushort)50), 0, us, 14, 2);
                para[Key(3, i)] = us;
            }
            for (var i = 0; i < cfg.Count("ZIGBEE"); i++)
            {
                var zb = new byte[40];
                zb[0] = (byte)(11 + i); zb[1] = 3;
                Array.Copy(BitConverter.GetBytes((ushort)(0x1001 + i)), 0, zb, 2, 2);
                para[Key(4, i)] = zb;
            }
            for (var i = 0; i < cfg.Count("LORA"); i++)
            {
                var lo = new byte[10];
                Array.Copy(BitConverter.GetBytes((ushort)(i + 1)), 0, lo, 0, 2);
                Array.Copy(BitConverter.GetBytes((ushort)470), 0, lo, 2, 2);
                Array.Copy(BitConverter.GetBytes((ushort)7), 0, lo, 4, 2);
                Array.Copy(BitConverter.GetBytes((ushort)20), 0, lo, 6, 2);
                lo[8] = 1;
                para[Key(5, i)] = lo;
            }
            SetWellCount(cfg.Count("WELL"));
            foreach (var on in cfg.Get("ON", "").Split(',', ' '))
            {
                int n;
                if (int.TryParse(on, out n) && n >= 1 && n <= wells.Count) { wells[n - 1].On = true; wells[n - 1].Cmd = 1; }
            }

            // RUN=well,today's hours,yesterday's hours,total hours: the run times the wells hold.
            foreach (var r in cfg.All("RUN"))
            {
                var f = r.Split(',').Select(double.Parse).ToArray();
                var w = wells[(int)f[0] - 1];
                w.Today = f[1] * 3600; w.Yesterday = f[2] * 3600; w.Total = f[3] * 3600;
            }

            // METER=type,group,id,address(hex),vendor code,link, then what the shell shows of the meter
            // (empty or missing: 0 or blank): link efficiency %,battery (0.1 V),readings (space-separated),
            // model,serial number,firmware,software version,range top,range bottom,accuracy (these five
            // in 0.01),protection,explosion class. Slots are filled in order.
            var slot = 0;
            foreach (var m in cfg.All("METER"))
            {
                var f = m.Split(',');
                if (slot >= MeterSlots || f.Length < 6) continue;
                var mt = meters[slot++] = NewMeter(ushort.Parse(f[0]), byte.Parse(f[1]), byte.Parse(f[2]));
                mt.Address = Convert.ToUInt16(f[3], 16);
                mt.Code = ushort.Parse(f[4]);
                mt.Link = f[5];
                mt.Fields = f;
            }

            din = Values("DIVALUE", cfg.Count("DI"));
            dout = new ushort[cfg.Count("DO")];
            aoStd = new ushort[cfg.Count("AO")];
            aiStd = Values("AIVALUE", cfg.Count("AI"));
            aiRange = Enumerable.Range(0, aiStd.Length).Select(i => new float[] { 100, 0 }).ToArray();
            aoRange = Enumerable.Range(0, aoStd.Length).Select(i => new float[] { 100, 0 }).ToArray();

            iom["copy"] = new List<byte[]>();
            for (var i = 0; i < cfg.Count("US"); i++) iom["COM" + i] = new List<byte[]>();
            for (var i = 0; i < cfg.Count("CAN"); i++) iom["CAN" + i] = new List<byte[]>();
            // IOM=table:module type,signal type,read station,own station,read address,own address,count,scan time
            foreach (var m in cfg.All("IOM"))
            {
                var parts = m.Split(':');
                var f = parts[1].Split(',').Select(ushort.Parse).ToArray();
                var r = new byte[20];
                for (var i = 0; i < 4; i++) r[i] = (byte)f[i];
                Array.Copy(BitConverter.GetBytes(f[4]), 0, r, 4, 2);
                Array.Copy(BitConverter.GetBytes(f[5]), 0, r, 6, 2);
                Array.Copy(BitConverter.GetBytes(f[6]), 0, r, 8, 2);
                Array.Copy(BitConverter.GetBytes(f[7]), 0, r, 14, 2);
                iom[parts[0]].Add(r);
            }
        }

        /// <summary>Answers one request frame (CRC already stripped); link names where it came from
        /// (DEBUG for UDP, COM0 for the serial line). Returns null for what is not a frame of this protocol.</summary>
        public byte[] Handle(byte[] req, string link)
        {
            if (req == null || req.Length < 8 || req[0] != 1 || req[1] != 137 || req[2] != 2) return null;
            byte type = req[4], grp = req[5], id = req[6];
            var data = new byte[Math.Min(req[7], req.Length - 8)];
            Array.Copy(req, 8, data, 0, data.Length);
            lock (sync)
            {
                byte rg = grp, rid = id;
                string note;
                var reply = Answer(type, ref rg, ref rid, data, out note);
                if (reply == null) { rg = rid = 0xFF; reply = new byte[0]; }
                Log(link, string.Format("type 0x{0:X2} group {1} id {2} len {3}: {4}", type, grp, id, data.Length,
                    rg == 0xFF && rid == 0xFF ? "rejected" : note));
                var frame = new byte[8 + reply.Length];
                frame[0] = 1; frame[1] = 137; frame[2] = 2; frame[3] = 1;
                frame[4] = type; frame[5] = rg; frame[6] = rid; frame[7] = (byte)reply.Length;
                Array.Copy(reply, 0, frame, 8, reply.Length);
                return frame;
            }
        }

        /// <summary>The answer to "monitor" on UDP 1504: every pending line of the channel that has
        /// the oldest one, so each reply carries one channel; null when nothing is pending.</summary>
        public string Monitor()
        {
            lock (sync)
            {
                if (log.Count == 0) return null;
                var ch = log[0].Key;
                var lines = log.Where(l => l.Key == ch).Select(l => l.Value).ToList();
                log.RemoveAll(l => l.Key == ch);
                return string.Concat(lines.Select(l => l + "\r\n"));
            }
        }

        private byte[] Answer(byte type, ref byte grp, ref byte id, byte[] d, out string note)
        {
            note = "";
            var well = grp >= 1 && grp <= wells.Count ? wells[grp - 1] : null;
            switch (type)
            {
                case 0x01:
                    note = "information";
                    return (byte[])info.Clone();
                case 0x02:
                    if (well == null) return null;
                    note = "well " + grp + (well.On ? " running" : " stopped");
                    return Status(well);
                case 0x03:
                {
                    var s = -1;
                    for (var i = id; i < MeterSlots && s < 0; i++)
                        if (meters[i] != null && meters[i].Used && meters[i].Group == grp) s = i;
                    // Past the last meter of this group the reply is 0xFF/0xFF, which ends md_nml_read's loop.
                    if (s < 0) return null;
                    id = (byte)s;
                    var m = meters[id];
                    m.Reads++;
                    MeterLog(m, id, "data read");
                    note = "meter slot " + id;
                    return MeterData(m);
                }
                case 0x04:
                {
                    if (id >= MeterSlots || meters[id] == null || !meters[id].Used) return null;
                    MeterLog(meters[id], id, "information read");
                    note = "meter slot " + id + " information";
                    return MeterInfo(meters[id]);
                }
                case 0x05:
                    if (id >= MeterSlots) return null;
                    note = "meter slot " + id + " run parameters";
                    return meters[id] == null ? new byte[50] : (byte[])meters[id].Run.Clone();
                case 0x06:
                {
                    if (id >= MeterSlots || d.Length < 18) return null;
                    var m = meters[id] ?? NewMeter(0, 0, 0);
                    Array.Clear(m.Run, 0, 50);
                    Array.Copy(d, 0, m.Run, 0, Math.Min(50, d.Length));
                    meters[id] = m.Used ? m : null;
                    note = "meter slot " + id + (m.Used ? " set to type " + m.Type : " cleared");
                    if (m.Used) MeterLog(m, id, "run parameters written");
                    return (byte[])m.Run.Clone();
                }
                case 0x07:
                    if (well == null) return null;
                    note = "well " + grp + " parameters";
                    return (byte[])well.Rpc.Clone();
                case 0x08:
                    if (well == null || d.Length < 15) return null;
                    Array.Clear(well.Rpc, 0, 36);
                    Array.Copy(d, 0, well.Rpc, 0, Math.Min(36, d.Length));
                    note = "well " + grp + " parameters written";
                    return (byte[])well.Rpc.Clone();
                case 0x10:
                {
                    if (well == null) return null;
                    if (id == 0) { note = "block header, " + BitConverter.ToUInt16(well.Header, 8) + " points"; return (byte[])well.Header.Clone(); }
                    var start = (id - 1) * WordsPerFrame;
                    if (start >= well.Words.Length) return null;
                    var n = Math.Min(WordsPerFrame, well.Words.Length - start);
                    var r = new byte[n * 2];
                    for (var i = 0; i < n; i++) Array.Copy(BitConverter.GetBytes(well.Words[start + i]), 0, r, i * 2, 2);
                    note = "block frame " + id;
                    return r;
                }
                case 17:
                case 18:
                {
                    byte[] p;
                    if (!para.TryGetValue(Key(grp, id), out p)) return null;
                    if (type == 18)
                    {
                        if (d.Length < p.Length) return null;
                        if (grp == 1)
                        {
                            try { clockOffset = new DateTime(BitConverter.ToUInt16(d, 0), d[2], d[3], d[4], d[5], d[6]) - DateTime.Now; }
                            catch (ArgumentException) { return null; }
                        }
                        else Array.Copy(d, p, p.Length);
                        if (grp == 0) SetWellCount(BitConverter.ToUInt16(p, 20));
                    }
                    if (grp == 1)
                    {
                        var t = DateTime.Now + clockOffset;
                        Array.Copy(BitConverter.GetBytes((ushort)t.Year), 0, p, 0, 2);
                        p[2] = (byte)t.Month; p[3] = (byte)t.Day; p[4] = (byte)t.Hour; p[5] = (byte)t.Minute; p[6] = (byte)t.Second;
                    }
                    note = new[] { "base", "clock", "network", "serial", "zigbee", "lora" }[grp] + " settings " + id + (type == 18 ? " written" : "");
                    return (byte[])p.Clone();
                }
                case 0x13: case 0x14: case 0x16: case 0x17: case 0x19: case 0x20:
                {
                    var table = type <= 0x14 ? (grp == 0 ? "copy" : null) : (type <= 0x17 ? "COM" : "CAN") + grp;
                    List<byte[]> list;
                    if (table == null || !iom.TryGetValue(table, out list) || id > MaxBlocks) return null;
                    if (type == 0x14 || type == 0x17 || type == 0x20)
                    {
                        if (d.Length < 20 || id > list.Count) return null;
                        var r = d.Take(20).ToArray();
                        if (r[0] == 0xFF) list.RemoveRange(id, list.Count - id);
                        else if (id == list.Count) list.Add(r);
                        else list[id] = r;
                        // Channel names stay out of DEBUG lines, so the monitor's filters keep them apart.
                        note = "collection block " + id + " of " + table.Replace("COM", "serial port ") + (r[0] == 0xFF ? ": end of table" : " written");
                        if (table.StartsWith("COM")) Log(table, "collection block " + id + (r[0] == 0xFF ? ": end of table" : " set"));
                        return (byte[])r.Clone();
                    }
                    note = "collection block " + id + " of " + table.Replace("COM", "serial port ");
                    if (id < list.Count) return (byte[])list[id].Clone();
                    var end = new byte[20];
                    end[0] = 0xFF;
                    return end;
                }
                case 0x22:
                    return IoRead(grp, id, ref note);
                case 0x23:
                    return IoWrite(grp, id, d, ref note);
                case 0x24:
                case 0x25:
                {
                    var range = grp == 1 ? aiRange : grp == 2 ? aoRange : null;
                    if (range == null || id >= range.Length) return null;
                    if (type == 0x25)
                    {
                        if (d.Length < 8) return null;
                        range[id][0] = BitConverter.ToSingle(d, 0);
                        range[id][1] = BitConverter.ToSingle(d, 4);
                    }
                    note = (grp == 1 ? "AI" : "AO") + (id + 1) + " range " + range[id][1] + ".." + range[id][0];
                    var r = new byte[8];
                    Array.Copy(BitConverter.GetBytes(range[id][0]), 0, r, 0, 4);
                    Array.Copy(BitConverter.GetBytes(range[id][1]), 0, r, 4, 4);
                    return r;
                }
                case 0x26: case 0x27: case 0x28: case 0x29:
                {
                    if (well == null) return null;
                    var block = type <= 0x27 ? well.OnOff : well.Jc;
                    if (type == 0x27 || type == 0x29)
                    {
                        if (d.Length < block.Length) return null;
                        Array.Copy(d, block, block.Length);
                    }
                    note = "well " + grp + (type <= 0x27 ? " start/stop" : " intermittent pumping") + " parameters" + (type % 2 == 1 ? " written" : "");
                    return (byte[])block.Clone();
                }
                case 0x80:
                    if (well == null) return null;
                    note = Act(well, ref id);
                    return new byte[0];
            }
            return null;
        }

        /// <summary>
        /// Switching a well on or off here only sets flags; unlike a real RTU, nothing drives a
        /// pump, and the run times never advance with time. They keep what RUN set until action
        /// 0xA1 clears Today or switching on a stopped well zeroes Current.
        /// </summary>
        private string Act(Well w, ref byte act)
        {
            switch (act)
            {
                case 1:
                    if (!w.On) w.Current = 0;
                    w.On = true; w.Cmd = 1;
                    return "well on";
                case 2:
                    w.On = false; w.Cmd = 2;
                    return "well off";
                case 3:
                    // A card needs a running well; otherwise the action is not echoed.
                    if (!w.On) { act = 0; return "block collection refused"; }
                    Collect(w);
                    w.CjCmd = 3;
                    return "block collected, " + w.Words.Length / 4 + " points";
                case 0xA1:
                    w.Today = 0;
                    return "day statistics cleared";
            }
            act = 0;
            return "unknown action";
        }

        /// <summary>
        /// The card is computed here, not measured as a pumping unit's RTU records it from its
        /// sensors. Position follows a cosine over n points, and load, current and power follow
        /// sines scaled by the STROKE, LOAD, CURRENT and POWER settings. For example, n = 200 makes
        /// points 0 to 99 the upstroke.
        /// </summary>
        private void Collect(Well w)
        {
            int n = BitConverter.ToUInt16(w.Rpc, 8);
            if (n == 0 || n > 2000) n = 200;
            double stroke = cfg.GetInt("STROKE", 3000), load = cfg.GetInt("LOAD", 50), amps = cfg.GetInt("CURRENT", 30), kw = cfg.GetInt("POWER", 20);
            var words = new ushort[4 * n];
            double upI = 0, dnI = 0, upP = 0, dnP = 0;
            for (var i = 0; i < n; i++)
            {
                var th = 2 * Math.PI * i / n;
                var up = i < n / 2;
                var cur = amps * (1 + (up ? 0.5 : 0.4) * Math.Abs(Math.Sin(th)));
                var pw = kw * Math.Sin(th) * (up ? 1 : 0.7);
                words[i] = (ushort)Math.Round(stroke / 2 * (1 - Math.Cos(th)));
                words[n + i] = (ushort)Math.Round(load * (1 + 0.3 * Math.Sin(th)) * 100);
                words[2 * n + i] = (ushort)Math.Round(cur * 100);
                words[3 * n + i] = unchecked((ushort)(short)Math.Round(pw * 100));
                if (up) { upI = Math.Max(upI, cur); upP = Math.Max(upP, Math.Abs(pw)); }
                else { dnI = Math.Max(dnI, cur); dnP = Math.Max(dnP, Math.Abs(pw)); }
            }
            var now = DateTime.Now + clockOffset;
            var h = new byte[40];
            W(h, 4, (ushort)(now.Hour * 100 + now.Minute));
            W(h, 6, 0);
            W(h, 8, (ushort)n);
            W(h, 10, (ushort)stroke);
            W(h, 12, (ushort)cfg.GetInt("CYCLE", 1200));
            h[14] = w.Rpc[10];
            h[15] = w.Rpc[11];
            var loads = words.Skip(n).Take(n).ToArray();
            W(h, 16, loads.Min());
            W(h, 18, loads.Max());
            W(h, 20, (ushort)(n / 2));
            W(h, 22, (ushort)Math.Round(100 * dnI / upI));
            W(h, 24, (ushort)Math.Round(100 * dnP / upP));
            w.Header = h;
            w.Words = words;
            w.Cards++; w.ECards++;
            w.CjSt = 1;
            w.CardTime = now;
        }

        private byte[] Status(Well w)
        {
            var r = new byte[23];
            r[0] = (byte)(w.On ? 1 : 0);
            r[1] = w.Cmd;
            r[2] = w.CjCmd;
            r[3] = w.CjSt;
            // Bytes 4-5 (the collection countdown) stay 0: the stand-in collects only on 块数据采集.
            W(r, 6, w.Cards);
            W(r, 8, w.ECards);
            Array.Copy(BitConverter.GetBytes(w.Cards == 0 ? 0u : (uint)(w.CardTime - new DateTime(1970, 1, 1)).TotalSeconds), 0, r, 10, 4);
            W(r, 14, Hours(w.Today));
            W(r, 16, Hours(w.Yesterday));
            W(r, 18, Hours(w.Current));
            W(r, 20, Hours(w.Total));
            r[22] = w.Jc[2];
            return r;
        }

        private byte[] IoRead(byte grp, byte id, ref string note)
        {
            var r = new byte[6];
            switch (grp)
            {
                case 1:
                    if (id >= aiStd.Length) return null;
                    W(r, 0, aiStd[id]);
                    Array.Copy(BitConverter.GetBytes(Fac(aiRange[id], aiStd[id])), 0, r, 2, 4);
                    break;
                case 2:
                    if (id >= aoStd.Length) return null;
                    W(r, 0, aoStd[id]);
                    Array.Copy(BitConverter.GetBytes(Fac(aoRange[id], aoStd[id])), 0, r, 2, 4);
                    break;
                case 3:
                    if (id >= din.Length) return null;
                    W(r, 0, din[id]);
                    break;
                case 4:
                    if (id >= dout.Length) return null;
                    W(r, 0, dout[id]);
                    break;
                default:
                    return null;
            }
            note = new[] { "AI", "AO", "DI", "DO" }[grp - 1] + (id + 1) + " = " + BitConverter.ToUInt16(r, 0);
            return grp <= 2 ? r : r.Take(2).ToArray();
        }

        private byte[] IoWrite(byte grp, byte id, byte[] d, ref string note)
        {
            if (grp == 4 && id < dout.Length && d.Length >= 2 && d[0] == 0)
            {
                dout[id] = d[1];
                note = "DO" + (id + 1) + " set to " + d[1];
                return d;
            }
            if (grp != 2 || id >= aoStd.Length) return null;
            if (d.Length >= 3 && d[0] == 0)
                aoStd[id] = BitConverter.ToUInt16(d, 1);
            else if (d.Length >= 5 && d[0] == 1)
            {
                var rg = aoRange[id];
                var v = rg[0] == rg[1] ? 0 : (BitConverter.ToSingle(d, 1) - rg[1]) / (rg[0] - rg[1]) * 65535;
                aoStd[id] = (ushort)Math.Round(Math.Max(0, Math.Min(65535, v)));
            }
            else return null;
            note = "AO" + (id + 1) + " set to " + aoStd[id];
            return d;
        }

        private static float Fac(float[] range, ushort std)
        {
            return range[1] + std * (range[0] - range[1]) / 65535f;
        }

        private byte[] MeterData(Meter m)
        {
            var r = new byte[98];
            r[0] = (byte)(m.Address >> 8); r[1] = (byte)m.Address;
            W(r, 4, m.Code);
            Array.Copy(m.Run, 4, r, 6, 2);
            r[8] = m.Group;
            r[9] = m.Run[7];
            r[10] = (byte)Num(m, 6);
            r[11] = (byte)Num(m, 7);
            Array.Copy(m.Run, 8, r, 12, 2);
            W(r, 16, m.Reads);
            var readings = Field(m, 8).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            for (var j = 0; j < 20 && j < readings.Length; j++)
                Array.Copy(BitConverter.GetBytes(float.Parse(readings[j], System.Globalization.CultureInfo.InvariantCulture)), 0, r, 18 + 4 * j, 4);
            return r;
        }

        private byte[] MeterInfo(Meter m)
        {
            var r = new byte[68];
            r[0] = (byte)(m.Address >> 8); r[1] = (byte)m.Address;
            Put(r, 4, Field(m, 9), 8);
            Put(r, 12, Field(m, 10), 16);
            for (var i = 0; i < 5; i++) W(r, 28 + 2 * i, unchecked((ushort)Num(m, 11 + i)));
            Put(r, 38, Field(m, 16), 8);
            Put(r, 46, Field(m, 17), 12);
            Put(r, 58, m.Link, 10);
            return r;
        }

        private static Meter NewMeter(ushort type, byte group, byte id)
        {
            var m = new Meter();
            W(m.Run, 4, type);
            m.Run[6] = group;
            m.Run[7] = id;
            W(m.Run, 8, 60);
            W(m.Run, 12, 20);
            W(m.Run, 14, 100);
            W(m.Run, 16, 16);
            return m;
        }

        /// <summary>The METER line's field i, or "" where the line has none.</summary>
        private static string Field(Meter m, int i)
        {
            return i < m.Fields.Length ? m.Fields[i].Trim() : "";
        }

        private static int Num(Meter m, int i)
        {
            int v;
            return int.TryParse(Field(m, i), out v) ? v : 0;
        }

        /// <summary>A KEY=v1,v2,... line as n held values (missing ones 0).</summary>
        private ushort[] Values(string key, int n)
        {
            var v = new ushort[n];
            var f = cfg.Get(key, "").Split(',');
            for (var i = 0; i < n && i < f.Length; i++) ushort.TryParse(f[i], out v[i]);
            return v;
        }

        private void MeterLog(Meter m, int slot, string what)
        {
            Log(m.Link, "meter " + m.Address.ToString("X4") + " (slot " + slot + ", type " + m.Type + ") " + what);
        }

        private void SetWellCount(int n)
        {
            while (wells.Count < n)
            {
                var w = new Well();
                W(w.Rpc, 6, 600);
                W(w.Rpc, 8, 200);
                wells.Add(w);
            }
            if (wells.Count > n) wells.RemoveRange(n, wells.Count - n);
        }

        private void Log(string channel, string text)
        {
            var line = DateTime.Now.ToString("HH:mm:ss.fff") + " " + channel + " " + text;
            Console.WriteLine(line);
            Console.Out.Flush();
            log.Add(new KeyValuePair<string, string>(channel, line));
            if (log.Count > 1000) log.RemoveAt(0);
        }

        private static ushort Hours(double seconds)
        {
            return (ushort)Math.Min(65535, seconds / 36);
        }

        private static int Key(int sub, int id)
        {
            return sub * 256 + id;
        }

        private static void W(byte[] b, int at, ushort v)
        {
            Array.Copy(BitConverter.GetBytes(v), 0, b, at, 2);
        }

        /// <summary>Text into a fixed field: identity text the shell shows is padded with spaces (the
        /// shell shows it untrimmed), the name the shell writes itself with zeros as the shell pads it.</summary>
        private static void Put(byte[] b, int at, string s, int max, char pad = ' ')
        {
            var bytes = Encoding.Default.GetBytes(s.PadRight(max, pad));
            Array.Copy(bytes, 0, b, at, Math.Min(max, bytes.Length));
        }

        private static void Ip(byte[] b, int at, string ip)
        {
            Array.Copy(System.Net.IPAddress.Parse(ip).GetAddressBytes(), 0, b, at, 4);
        }
    }
}
