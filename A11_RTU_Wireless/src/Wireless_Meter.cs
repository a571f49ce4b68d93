/*
 * Loads wireless meter definitions and a manufacturer list from a JSON file in the application's
 * startup folder. The Wireless_Meter constructor does all the loading and fills two lists that
 * callers then read. Each meter becomes a Wireless_MeterItem holding a list of NormalItem entries
 * and a list of ExtendItem entries. Each manufacturer becomes a WMFactItem.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace A11_RTU_Wireless
{
    /// <summary>
    /// One entry from a meter's regular data array, holding that entry's data, unit and Point
    /// values as read by the Wireless_Meter constructor.
    /// </summary>
    public class NormalItem
    {
        private string m_data;
        private string m_unit;
        private double m_point;

        public string Data
        {
            get { return m_data; }
            set { this.m_data = value; }
        }
        public string Unit
        {
            get { return m_unit; }
            set { this.m_unit = value; }
        }
        public double Point
        {
            get { return m_point; }
            set { this.m_point = value; }
        }
    }
    public class ExtendItem
    {
        private string m_para;

        public string Para
        {
            get { return m_para; }
            set { this.m_para = value; }
        }
    }
    /// <summary>
    /// Pairs a manufacturer name with the integer code read from the same JSON entry.
    /// </summary>
    public class WMFactItem
    {
        private string m_fact;
        private int m_type;
        public string Fact
        {
            get { return m_fact; }
            set { this.m_fact = value; }
        }
        public int Type
        {
            get { return m_type; }
            set { this.m_type = value; }
        }
    }
    /// <summary>
    /// Normaldata and Extendpara are null until something assigns them; the loader assigns an empty
    /// list before adding to each one.
    /// </summary>
    public class Wireless_MeterItem
    {
        private string m_name;
        private int m_type;
        private List<NormalItem> m_normaldata;
        private List<ExtendItem> m_extendpara;

        public string Name
        {
            get { return this.m_name; }
            set { this.m_name = value; }
        }
        public int Type
        {
            get { return this.m_type; }
            set { this.m_type = value; }
        }
        public List<NormalItem> Normaldata
        {
            get { return this.m_normaldata; }
            set { this.m_normaldata = value; }
        }
        public List<ExtendItem> Extendpara
        {
            get { return this.m_extendpara; }
            set { this.m_extendpara = value; }
        }
    }
    public class Wireless_Meter
    {
        private string datajson;
        /// <summary>
        /// Both lists are created here, so the getters return empty lists rather than null when
        /// loading fails.
        /// </summary>
        private List<Wireless_MeterItem> wirelessMeter = new List<Wireless_MeterItem>();
        private List<WMFactItem> wmFact = new List<WMFactItem>();
        /// <summary>
        /// Returns the list the loader filled, not a copy, so changes made by a caller are seen by
        /// every other reader.
        /// </summary>
        public List<Wireless_MeterItem> WirelessMeter
        {
            get { return this.wirelessMeter; }
        }
        public List<WMFactItem> WMFact
        {
            get { return this.wmFact; }
        }
        public Wireless_Meter()
        {
            // Any exception aborts the load, and the empty catch swallows it. Entries added before
            // the failure stay in the lists.
            try
            {
                // A missing or unreadable file throws here, so both lists stay empty.
                datajson = System.IO.File.ReadAllText(System.Windows.Forms.Application.StartupPath + "\\Wireless_Meter.json");
                // The cast throws if the file's top-level JSON value is not an object.
                JObject wm = (JObject)JsonConvert.DeserializeObject(datajson);
                // If the key is absent, the indexer returns null and ToArray throws, which ends
                // loading.
                var wmitem = wm["无线仪表"].ToArray();
                foreach (var ci in wmitem)
                {
                    JObject cii = (JObject)ci;
                    Wireless_MeterItem wml = new Wireless_MeterItem();
                    wml.Name = cii["名称"].ToString();
                    // The token's text is parsed again as JSON, so a value of 3 or "3" both give
                    // Type 3.
                    wml.Type = JsonConvert.DeserializeObject<int>(cii["类型"].ToString());
                    wml.Normaldata = new List<NormalItem>();
                    var wmls = cii["常规数据"].ToArray();
                    foreach (var c in wmls)
                    {
                        JObject ci1 = (JObject)c;
                        NormalItem cc = new NormalItem();
                        cc.Data = ci1["数据"].ToString();
                        cc.Unit = ci1["单位"].ToString();
                        cc.Point = JsonConvert.DeserializeObject<double>(ci1["小数位"].ToString());
                        wml.Normaldata.Add(cc);
                    }
                    wml.Extendpara = new List<ExtendItem>();
                    wmls = cii["扩展参数"].ToArray();
                    foreach (var c in wmls)
                    {
                        JObject ci2 = (JObject)c;
                        ExtendItem cc = new ExtendItem();
                        cc.Para = ci2["参数"].ToString();
                        wml.Extendpara.Add(cc);
                    }
                    // A meter is added only after both of its inner lists have been built, so an
                    // entry that fails partway is never added.
                    wirelessMeter.Add(wml);
                }
                // Manufacturers are read after the meters, so any failure in the meter section
                // leaves wmFact empty.
                wmitem = wm["仪表厂家"].ToArray();
                foreach (var ci in wmitem)
                {
                    JObject cii = (JObject)ci;
                    WMFactItem citem = new WMFactItem();
                    citem.Fact = cii["名称"].ToString();
                    citem.Type = JsonConvert.DeserializeObject<int>(cii["代码"].ToString());
                    wmFact.Add(citem);
                }
            }
            catch { }
        }
    }
}
