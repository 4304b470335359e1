// Stand-in for the transport to the maker's hardware: USB download devices, card readers,
// networked devices, Bluetooth LE direct downloaders and MQTT remote devices. There is no such
// hardware here, so each unit is a folder the user prepares under one root folder:
//
//   $DIGICONNECT_HARDWARE (default ~/digiConnect-hardware)
//     devices/<serial>/        download devices (USB)
//     cardreaders/<name>/      card readers
//     networked/<ip address>/  networked devices
//     bluetooth/<device id>/   Bluetooth LE direct downloaders
//     remote/<serial>/         MQTT remote devices
//
// A unit folder that appears is a unit plugged in; one that disappears is a unit unplugged.
// The device library (Valnenix.digiDevice) polls Present() and does all the library's work.
using System;
using System.Collections.Generic;
using System.IO;

namespace HardwareStandIn
{
    /// <summary>
    /// The root folder of the stand-in and the units present in it.
    /// </summary>
    public static class Hardware
    {
        public const string Devices = "devices";
        public const string CardReaders = "cardreaders";
        public const string Networked = "networked";
        public const string Bluetooth = "bluetooth";
        public const string Remote = "remote";

        private static string root;

        /// <summary>
        /// The root folder: set here, or else the DIGICONNECT_HARDWARE environment variable, or
        /// else ~/digiConnect-hardware.
        /// </summary>
        public static string Root
        {
            get
            {
                if (root != null)
                    return root;
                string folder = Environment.GetEnvironmentVariable("DIGICONNECT_HARDWARE");
                if (string.IsNullOrEmpty(folder))
                    folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "digiConnect-hardware");
                return folder;
            }
            set { root = value; }
        }

        /// <summary>
        /// The units of one kind that are present (plugged in and not restarting).
        /// </summary>
        public static IList<Unit> Present(string kind)
        {
            List<Unit> units = new List<Unit>();
            string folder = Path.Combine(Root, kind);
            if (!Directory.Exists(folder))
                return units;
            string[] folders;
            try
            {
                folders = Directory.GetDirectories(folder);
            }
            catch (IOException)
            {
                return units;
            }
            Array.Sort(folders, StringComparer.Ordinal);
            foreach (string path in folders)
            {
                Unit unit = new Unit(kind, path);
                if (unit.IsPresent)
                    units.Add(unit);
            }
            return units;
        }

        /// <summary>
        /// One unit by kind and folder name, or null if it is not present.
        /// </summary>
        public static Unit Find(string kind, string name)
        {
            if (string.IsNullOrEmpty(name) || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                return null;
            Unit unit = new Unit(kind, Path.Combine(Root, kind, name));
            return unit.IsPresent ? unit : null;
        }
    }
}
