// Part of the RTU stand-in (see Device.cs): the configuration it holds, read from a file of
// KEY=value lines (rtu.conf, rtu-DE2517-QINGHAI.conf) and KEY=value words on the command line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace RTU
{
    public class Config
    {
        /// <summary>Lines in order; METER and IOM may repeat, later plain keys override earlier ones.</summary>
        public readonly List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>();

        public static Config Load(string file, IEnumerable<string> overrides)
        {
            var c = new Config();
            if (file != null) c.Add(File.ReadAllLines(file));
            if (overrides != null) c.Add(overrides);
            return c;
        }

        public Config Add(IEnumerable<string> lines)
        {
            foreach (var raw in lines)
            {
                var line = raw.Trim();
                var eq = line.IndexOf('=');
                if (line.StartsWith("#") || eq <= 0) continue;
                Items.Add(new KeyValuePair<string, string>(line.Substring(0, eq).Trim().ToUpper(), line.Substring(eq + 1).Trim()));
            }
            return this;
        }

        public string Get(string key, string def)
        {
            var hits = Items.Where(kv => kv.Key == key).ToList();
            return hits.Count > 0 ? hits[hits.Count - 1].Value : def;
        }

        public int GetInt(string key, int def)
        {
            int v;
            return int.TryParse(Get(key, null), out v) ? v : def;
        }

        public IEnumerable<string> All(string key)
        {
            return Items.Where(kv => kv.Key == key).Select(kv => kv.Value);
        }

        /// <summary>A count from the device configuration string, e.g. Count("US") of "US:2 CAN:1" is 2.</summary>
        public int Count(string tag)
        {
            foreach (var tok in Get("DEVICE", "").Split(' '))
            {
                int n;
                if (tok.StartsWith(tag + ":") && int.TryParse(tok.Substring(tag.Length + 1), out n)) return n;
            }
            return 0;
        }
    }
}
