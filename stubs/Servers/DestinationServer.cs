// Stands in for the digiFFS file-forwarding server: answers the destination list request that
// ConfigureFileForwardingParameters.cs makes through digiFFS.Client (instruction 0xD5 with the
// destination index; the reply is "name\0" followed by "parameter\0datatype\0" per parameter, and
// an empty reply ends the list). The destinations come from <dataFolder>/destinations.txt.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Valnenix.System;

namespace ServerStandIn
{
    /// <summary>
    /// destinations.txt: one destination a line, fields separated by ';': the destination name,
    /// then one "parameter=datatype" field (decimal numbers) per parameter. Blank lines and lines
    /// starting with '#' are skipped. The file is read on every request.
    /// </summary>
    public class DestinationServer : PacketServer<object>
    {
        private readonly string destinationsFile;

        public DestinationServer(string dataFolder)
        {
            destinationsFile = Path.Combine(dataFolder, "destinations.txt");
        }

        protected override byte[] Handle(object session, byte instruction, byte[] data)
        {
            switch (instruction)
            {
                case 0xAA: // acknowledge test
                    return Reply(OK, new byte[0]);
                case 0xD5: // destination supported
                    if (data.Length < 1)
                        return ErrorReply(0xD5, 0x01, "Missing destination index");
                    var destinations = ReadDestinations();
                    return Reply(OK, data[0] < destinations.Count ? destinations[data[0]] : new byte[0]);
                default:
                    return Reply(Failure, new byte[0]);
            }
        }

        private List<byte[]> ReadDestinations()
        {
            var destinations = new List<byte[]>();
            if (!File.Exists(destinationsFile))
                return destinations;

            foreach (var line in File.ReadAllLines(destinationsFile).Select(l => l.Trim()))
            {
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;

                var fields = line.Split(';');
                var destination = new List<byte[]> { ByteArray.FromIA5String(fields[0].Trim()), new byte[] { 0 } };
                foreach (var field in fields.Skip(1))
                {
                    var pair = field.Split('=');
                    if (pair.Length != 2)
                        throw new InvalidDataException("destinations.txt: expected parameter=datatype, found '" + field + "'");
                    destination.Add(ByteArray.FromIA5String(Convert.ToUInt16(pair[0].Trim()).ToString()));
                    destination.Add(new byte[] { 0 });
                    destination.Add(ByteArray.FromIA5String(Convert.ToUInt16(pair[1].Trim()).ToString()));
                    destination.Add(new byte[] { 0 });
                }
                destinations.Add(ByteArray.Concat(destination.ToArray()));
            }
            return destinations;
        }
    }
}
