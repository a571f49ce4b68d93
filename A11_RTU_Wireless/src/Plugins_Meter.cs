using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace A11_RTU_Wireless
{
    /// <summary>
    /// One program of a plugin entry: link is its file under plugins\calnetix, com the connection
    /// it needs (COM, TCP/IP, UDP/IP or NONE), own "own" when it uses the RTU's own link; title,
    /// station and zigbee, when not empty, add TITLE=, the plugin station and Zigbee= to its
    /// arguments.
    /// </summary>
    public class PlugItem
    {
        public string link = String.Empty;
        public string type = String.Empty;
        public string com = String.Empty;
        public string own = String.Empty;
        public string title = String.Empty;
        public string station = String.Empty;
        public string zigbee = String.Empty;
    }
    public class PluginsItem
    {
        public string name = String.Empty;
        public List<PlugItem> plugin = new List<PlugItem>();
    }
    public class PluginsSet : List<PluginsItem>
    {
    }
    /// <summary>
    /// The plugin list, read from Plugins_Meter.json in the executable's folder. Its three arrays
    /// RTUSet, MeterSet and Download fill the RTU parameter menu, the meter plugin menu and the
    /// download menu. A missing file or key gives an empty set.
    /// </summary>
    public class Plugins_Meter
    {
        public static PluginsSet RTUSet()
        {
            return ReadSet("RTUSet");
        }
        public static PluginsSet MeterSet()
        {
            return ReadSet("MeterSet");
        }
        public static PluginsSet Download()
        {
            return ReadSet("Download");
        }
        private static PluginsSet ReadSet(string key)
        {
            PluginsSet set = new PluginsSet();
            try
            {
                string datajson = System.IO.File.ReadAllText(System.Windows.Forms.Application.StartupPath + "\\Plugins_Meter.json");
                JObject pm = (JObject)JsonConvert.DeserializeObject(datajson);
                foreach (var ci in pm[key].ToArray())
                {
                    PluginsItem item = new PluginsItem();
                    item.name = (string)ci["name"] ?? String.Empty;
                    foreach (var c in ci["plugin"].ToArray())
                    {
                        PlugItem plug = new PlugItem();
                        plug.link = (string)c["link"] ?? String.Empty;
                        plug.type = (string)c["type"] ?? String.Empty;
                        plug.com = (string)c["com"] ?? String.Empty;
                        plug.own = (string)c["own"] ?? String.Empty;
                        plug.title = (string)c["title"] ?? String.Empty;
                        plug.station = (string)c["station"] ?? String.Empty;
                        plug.zigbee = (string)c["zigbee"] ?? String.Empty;
                        item.plugin.Add(plug);
                    }
                    set.Add(item);
                }
            }
            catch { }
            return set;
        }
    }
}
