using System;
using System.Collections.Generic;
using System.IO;
using Valnenix.Files;
using Valnenix.System;

namespace Valnenix.digiDevice.Files
{
    /// <summary>
    /// What a device reports about a file in its store, worked out from the file's bytes: the
    /// type and names through Valnenix.Files, and the card number, download date, TREPs and
    /// days of activity from the tachograph file layout.
    /// </summary>
    internal class FileMetadata
    {
        private const int SignatureLength = 128;

        private FileMetadata()
        {
            Type = Types.Custom;
            DownloadDate = TimeReal.MinValue;
        }

        public Types Type { get; private set; }

        /// <summary>Card holder ("surname first names") or vehicle registration; null otherwise.</summary>
        public string Name { get; private set; }

        /// <summary>Card number; the VIN for a vehicle unit.</summary>
        public string Identification { get; private set; }

        /// <summary>Driver card: its last card download; vehicle unit: the VU time at download;
        /// workshop card: its last activity.</summary>
        public TimeReal DownloadDate { get; private set; }

        /// <summary>The TREPs a vehicle unit file holds, in order; null for other files.</summary>
        public byte[] TREPs { get; private set; }

        /// <summary>Days of activity (TREP 02 blocks) in a vehicle unit file.</summary>
        public int DaysOfActivity { get; private set; }

        public static FileMetadata Read(string path)
        {
            FileMetadata metadata = new FileMetadata();
            TachographFile file;
            try
            {
                file = new TachographFile(path);
            }
            catch (Exception)
            {
                return metadata;
            }
            byte[] bytes = File.ReadAllBytes(path);
            switch (file.Type)
            {
                case Valnenix.Files.Types.DriverCard:
                    metadata.Type = Types.DriverCard;
                    metadata.Name = (file.DriverCard.CardHolderSurname ?? "").TrimEnd() + " " + (file.DriverCard.CardHolderFirstNames ?? "").TrimEnd();
                    metadata.ReadCard(bytes);
                    break;
                case Valnenix.Files.Types.WorkshopCard:
                    metadata.Type = Types.WorkshopCard;
                    metadata.Name = (file.WorkshopCard.CardHolderSurname ?? "").TrimEnd() + " " + (file.WorkshopCard.CardHolderFirstNames ?? "").TrimEnd();
                    metadata.ReadCard(bytes);
                    metadata.DownloadDate = file.WorkshopCard.LastActivity;
                    break;
                case Valnenix.Files.Types.ControlCard:
                    metadata.Type = Types.ControlDataFile;
                    metadata.ReadCard(bytes);
                    break;
                case Valnenix.Files.Types.VehicleUnit:
                    metadata.Type = Types.VehicleUnit;
                    metadata.Name = (file.VehicleUnit.VehicleRegistrationNumber ?? "").TrimEnd();
                    metadata.ReadVehicleUnit(bytes);
                    break;
            }
            return metadata;
        }

        /// <summary>
        /// Card number from EF Identification (0520: issuing member state, then 16 characters)
        /// and, on a driver card, the last download from EF Card_Download (050E).
        /// </summary>
        private void ReadCard(byte[] bytes)
        {
            foreach (CardBlock block in CardBlock.Parse(bytes))
            {
                if (block.IsSignature)
                    continue;
                if (block.FileId == 0x0520 && block.Length >= 17 && Identification == null)
                    Identification = ByteArray.ToIA5String(bytes, block.Offset + 1, 16).TrimEnd();
                if (block.FileId == 0x050E && block.Length >= 4 && Type == Types.DriverCard)
                    DownloadDate = ByteArray.ToTimeReal(bytes, block.Offset);
            }
        }

        /// <summary>
        /// Walks the transfer responses (0x76, TREP, data). First generation blocks are measured
        /// by their record counts; second generation blocks are record arrays (type, size,
        /// count) up to the next 0x76. The walk stops at the first block it cannot measure.
        /// </summary>
        private void ReadVehicleUnit(byte[] bytes)
        {
            List<byte> treps = new List<byte>();
            int offset = 0;
            while (offset + 2 <= bytes.Length && bytes[offset] == 0x76)
            {
                byte trep = bytes[offset + 1];
                int data = offset + 2;
                int length = trep < 0x20 ? FirstGenerationLength(bytes, data, trep) : SecondGenerationLength(bytes, data);
                if (length < 0 || data + length > bytes.Length)
                    break;
                treps.Add(trep);
                if ((trep & 0x0F) == 0x02)
                    DaysOfActivity++;
                if (trep == 0x01 && bytes.Length >= data + 424)
                {
                    Identification = ByteArray.ToIA5String(bytes, data + 388, 17).TrimEnd();
                    DownloadDate = ByteArray.ToTimeReal(bytes, data + 420);
                }
                offset = data + length;
            }
            TREPs = treps.ToArray();
        }

        private static int FirstGenerationLength(byte[] bytes, int data, byte trep)
        {
            Cursor cursor = new Cursor(bytes, data);
            switch (trep)
            {
                case 0x01:
                    // Certificates, VIN, registration, current time, downloadable period, slot
                    // status and download activity; then company locks and controls.
                    cursor.Skip(194 + 194 + 17 + 15 + 4 + 8 + 1 + 58);
                    cursor.Records(1, 98);
                    cursor.Records(1, 31);
                    break;
                case 0x02:
                    // Date, odometer; card insertions, activity changes, places, specific
                    // conditions.
                    cursor.Skip(4 + 3);
                    cursor.Records(2, 129);
                    cursor.Records(2, 2);
                    cursor.Records(1, 28);
                    cursor.Records(2, 5);
                    break;
                case 0x03:
                    // Faults, events, over-speeding control, over-speeding events, time adjustments.
                    cursor.Records(1, 82);
                    cursor.Records(1, 83);
                    cursor.Skip(9);
                    cursor.Records(1, 31);
                    cursor.Records(1, 98);
                    break;
                case 0x04:
                    cursor.Records(2, 64);
                    break;
                case 0x05:
                    // Identification, paired sensor, calibrations.
                    cursor.Skip(116 + 20);
                    cursor.Records(1, 167);
                    break;
                default:
                    return -1;
            }
            cursor.Skip(SignatureLength);
            return cursor.Valid ? cursor.Offset - data : -1;
        }

        private static int SecondGenerationLength(byte[] bytes, int data)
        {
            int offset = data;
            while (offset < bytes.Length && bytes[offset] != 0x76)
            {
                if (offset + 5 > bytes.Length)
                    return -1;
                int size = (int)ByteArray.ToUInt32(bytes, offset + 1, 2);
                int count = (int)ByteArray.ToUInt32(bytes, offset + 3, 2);
                offset += 5 + size * count;
            }
            return offset <= bytes.Length ? offset - data : -1;
        }

        /// <summary>
        /// Position in a first generation block while its parts are measured.
        /// </summary>
        private class Cursor
        {
            private readonly byte[] bytes;

            public Cursor(byte[] bytes, int offset)
            {
                this.bytes = bytes;
                Offset = offset;
            }

            public int Offset { get; private set; }

            public bool Valid
            {
                get { return Offset <= bytes.Length; }
            }

            public void Skip(int length)
            {
                Offset += length;
            }

            /// <summary>
            /// A record count of countSize bytes followed by that many records.
            /// </summary>
            public void Records(int countSize, int recordSize)
            {
                if (Offset + countSize > bytes.Length)
                {
                    Offset = bytes.Length + 1;
                    return;
                }
                int count = (int)ByteArray.ToUInt32(bytes, Offset, countSize);
                Offset += countSize + count * recordSize;
            }
        }
    }
}
