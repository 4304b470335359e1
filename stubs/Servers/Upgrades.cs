// Stands in for the upgrade store behind the digiCentral upgrade web service: a folder of files
// whose names give what they upgrade and to which version.
//   <product>_<major>.<minor>.txt             application upgrade; the file holds its download URL
//   <serial>_<major>.<minor>.<edition>.bin    firmware upgrade for every device whose serial number
//                                            starts with <serial> (a full serial number or a prefix)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ServerStandIn
{
    public class Upgrades
    {
        private readonly string folder;

        public Upgrades(string folder)
        {
            this.folder = folder;
        }

        /// <summary>
        /// The newest application upgrade for the product that is newer than major.minor, or null.
        /// </summary>
        public Upgrade FindApplication(string product, byte major, byte minor)
        {
            return Newest(Read("*.txt", 2).Where(u =>
                string.Equals(u.Key, product, StringComparison.OrdinalIgnoreCase) &&
                IsNewer(u, major, minor)));
        }

        /// <summary>
        /// The newest firmware of the same edition for the serial number that is newer than
        /// major.minor, or null.
        /// </summary>
        public Upgrade FindFirmware(string serialNumber, byte major, byte minor, byte edition)
        {
            return Newest(Read("*.bin", 3).Where(u =>
                u.Key.Length > 0 &&
                serialNumber.StartsWith(u.Key, StringComparison.OrdinalIgnoreCase) &&
                u.Edition == edition &&
                IsNewer(u, major, minor)));
        }

        private static bool IsNewer(Upgrade upgrade, byte major, byte minor)
        {
            return upgrade.Major > major || (upgrade.Major == major && upgrade.Minor > minor);
        }

        private static Upgrade Newest(IEnumerable<Upgrade> upgrades)
        {
            return upgrades.OrderByDescending(u => u.Major).ThenByDescending(u => u.Minor).FirstOrDefault();
        }

        /// <summary>
        /// Reads the files matching the pattern whose names are key_version with the given number
        /// of version parts; other files are skipped.
        /// </summary>
        private IEnumerable<Upgrade> Read(string pattern, int versionParts)
        {
            if (!Directory.Exists(folder))
                yield break;

            foreach (var path in Directory.GetFiles(folder, pattern))
            {
                var name = Path.GetFileNameWithoutExtension(path);
                var separator = name.LastIndexOf('_');
                if (separator < 0)
                    continue;

                var parts = name.Substring(separator + 1).Split('.');
                byte[] version = new byte[versionParts];
                if (parts.Length != versionParts || !parts.Select((p, i) => byte.TryParse(p, out version[i])).All(ok => ok))
                    continue;

                yield return new Upgrade
                {
                    Path = path,
                    Key = name.Substring(0, separator),
                    Major = version[0],
                    Minor = version[1],
                    Edition = versionParts > 2 ? version[2] : (byte)0
                };
            }
        }
    }
}
