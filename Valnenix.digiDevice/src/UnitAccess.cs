using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using HardwareStandIn;
using Valnenix.System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Reading and writing a unit's memory for the device classes: identity values, XML settings,
    /// scan lists, and the mapping of transport failures to the library's exceptions.
    /// </summary>
    internal static class UnitAccess
    {
        /// <summary>
        /// A firmware version written x.y.z.w, or null when absent.
        /// </summary>
        internal static FirmwareVersion ParseVersion(string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;
            return new FirmwareVersion(new Version(text));
        }

        internal static string FormatVersion(FirmwareVersion version)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}.{1}.{2}.{3}", version.Major, version.Minor, version.Edition, version.Resources);
        }

        /// <summary>
        /// The Features identity value: a comma list of Feature names.
        /// </summary>
        internal static HashSet<Feature> ParseFeatures(IDictionary<string, string> identity)
        {
            HashSet<Feature> features = new HashSet<Feature>();
            string value;
            if (identity.TryGetValue("Features", out value))
            {
                foreach (string name in value.Split(','))
                {
                    if (name.Trim().Length > 0)
                        features.Add((Feature)Enum.Parse(typeof(Feature), name.Trim(), true));
                }
            }
            return features;
        }

        /// <summary>
        /// Runs a request against the unit. A unit that has gone away gives SendFailureException.
        /// </summary>
        internal static T Call<T>(Unit unit, Func<T> request)
        {
            if (!Directory.Exists(unit.Folder))
                throw new SendFailureException(string.Format("The unit {0} is not connected.", unit.Name));
            try
            {
                return request();
            }
            catch (IOException ex)
            {
                if (!Directory.Exists(unit.Folder))
                    throw new SendFailureException(string.Format("The unit {0} is not connected.", unit.Name), ex);
                throw new DigiDeviceException(ex.Message, ex);
            }
        }

        internal static void Call(Unit unit, Action request)
        {
            Call<object>(unit, () => { request(); return null; });
        }

        /// <summary>
        /// A settings object the unit keeps as XML in network/&lt;name&gt;.xml; a new object when
        /// the unit holds none.
        /// </summary>
        internal static T ReadXml<T>(Unit unit, string name) where T : new()
        {
            return Call(unit, () =>
            {
                byte[] data = unit.Read("network/" + name + ".xml");
                if (data == null)
                    return new T();
                using (MemoryStream stream = new MemoryStream(data))
                {
                    return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
                }
            });
        }

        internal static void WriteXml<T>(Unit unit, string name, T value)
        {
            Call(unit, () =>
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    new XmlSerializer(typeof(T)).Serialize(stream, value);
                    unit.Write("network/" + name + ".xml", stream.ToArray());
                }
            });
        }

        /// <summary>
        /// The networks in wifiscan.txt: one SSID a line, followed by ";adhoc" for an ad hoc network.
        /// </summary>
        internal static IEnumerable<WiFiScanInfo> WiFiScan(Unit unit)
        {
            List<WiFiScanInfo> list = new List<WiFiScanInfo>();
            string text = Call(unit, () => unit.ReadText("wifiscan.txt")) ?? "";
            foreach (string line in text.Replace("\r", "").Split('\n'))
            {
                if (line.Trim().Length == 0)
                    continue;
                string[] parts = line.Split(';');
                list.Add(new WiFiScanInfo(parts[0].Trim(), parts.Length > 1 && parts[1].Trim().Equals("adhoc", StringComparison.OrdinalIgnoreCase)));
            }
            return list;
        }

        /// <summary>
        /// Reads a file from disk, raising progress for every block.
        /// </summary>
        internal static byte[] ReadWithProgress(string path, Action<int, int> progress)
        {
            byte[] data = File.ReadAllBytes(path);
            Report(data.Length, progress);
            return data;
        }

        /// <summary>
        /// Reports a transfer of length bytes in blocks of 512, from 0 to length.
        /// </summary>
        internal static void Report(int length, Action<int, int> progress)
        {
            if (progress == null)
                return;
            for (int done = 0; done < length; done += BlockSize)
                progress(done, length);
            progress(length, length);
        }

        /// <summary>Size of a memory block on a unit.</summary>
        internal const int BlockSize = 512;
    }
}
