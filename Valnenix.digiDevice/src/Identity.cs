/*
 * Builds a unit's identity from the key/value text it reports when it connects, turning each known
 * key into a typed property. Only Type is required; every other key falls back to a default when
 * it is missing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Valnenix.System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// What a unit reports about itself when it connects.
    /// </summary>
    public class Identity
    {
        internal Identity(IDictionary<string, string> values, string defaultSerialNumber)
        {
            string value;
            // A missing SerialNumber key takes the caller's default instead.
            SerialNumber = values.TryGetValue("SerialNumber", out value) ? value : defaultSerialNumber;
            if (!values.TryGetValue("Type", out value))
                throw new DigiDeviceException("The unit does not report its type.");
            // The parse ignores case, and it throws if the value names no DeviceTypes member.
            DeviceType = (DeviceTypes)Enum.Parse(typeof(DeviceTypes), value, true);
            Connectivity = values.TryGetValue("Connectivity", out value) ? (ConnectivityTypes)Enum.Parse(typeof(ConnectivityTypes), value, true) : ConnectivityTypes.None;
            // The text must match yyyy-MM-dd exactly, or ParseExact throws; the date is marked
            // UTC, and a missing key gives TimeReal.MinValue.
            BuildDate = values.TryGetValue("BuildDate", out value) ? (TimeReal)DateTime.SpecifyKind(DateTime.ParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture), DateTimeKind.Utc) : TimeReal.MinValue;
            // A decimal 0 to 255; a missing key gives 0.
            ModuleID = values.TryGetValue("ModuleID", out value) ? byte.Parse(value, CultureInfo.InvariantCulture) : (byte)0;
        }

        public string SerialNumber { get; private set; }

        public DeviceTypes DeviceType { get; private set; }

        public ConnectivityTypes Connectivity { get; private set; }

        public TimeReal BuildDate { get; private set; }

        public byte ModuleID { get; private set; }
    }
}
