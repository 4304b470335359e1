/*
 * Builds small tachograph files byte by byte, writes each into a temporary folder and opens it
 * with TachographFile to check what is read back: the type, holder names, file names under three
 * naming conventions, vehicle registration from first and second generation units, and last
 * activity from a wrapping activity buffer. A final test checks FirmwareVersion ordering and
 * equality. The helpers nest: Be, Ia5 and Name make fields, Block wraps data in a card block
 * header, and CardFile strings blocks into a card image. xUnit builds a new instance for each
 * test, so the constructor and Dispose give every test its own folder and remove it with all its
 * files.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Valnenix.Files;
using Valnenix.System;
using Xunit;

namespace digiConnect.Tests
{
    /// <summary>
    /// Valnenix.Files: tachograph download files typed and named from their bytes, and the
    /// firmware version order that upgrades rest on.
    /// </summary>
    public class FilesTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" format is 32 hex digits with no hyphens, so concurrent instances never
        /// share a folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "FilesTests-" + Guid.NewGuid().ToString("N"));

        public FilesTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        #region Tiny tachograph files

        private static byte[] Bytes(params int[] values)
        {
            return values.Select(v => (byte)v).ToArray();
        }

        private static byte[] Be(uint value, int size)
        {
            // Most significant byte first: Be(0x0102, 2) gives {0x01, 0x02}. The byte cast drops
            // any bits above size * 8.
            return Enumerable.Range(0, size).Select(i => (byte)(value >> (8 * (size - 1 - i)))).ToArray();
        }

        private static byte[] Ia5(string text, int size)
        {
            // PadRight only pads, so text longer than size keeps its full length and shifts every
            // later field.
            return Encoding.ASCII.GetBytes(text.PadRight(size));
        }

        /// <summary>
        /// A tachograph Name: code page 1 and 35 characters padded with spaces.
        /// </summary>
        private static byte[] Name(string text)
        {
            // 1 + 35 = 36 bytes, the size each Name adds to a block.
            return Bytes(1).Concat(Ia5(text, 35)).ToArray();
        }

        private static byte[] Join(params byte[][] parts)
        {
            return parts.SelectMany(p => p).ToArray();
        }

        /// <summary>
        /// A card file block: file ID, type (0 data, 1 signature, 2 second generation data), length.
        /// </summary>
        private static byte[] Block(uint fileId, int type, byte[] data)
        {
            // Five header bytes before the data. The two-byte length wraps for data longer than
            // 65535 bytes.
            return Join(Be(fileId, 2), Bytes(type), Be((uint)data.Length, 2), data);
        }

        /// <summary>
        /// Card identification: member state, card number, authority, issue date, validity
        /// begin, expiry date (65 bytes).
        /// </summary>
        private static byte[] CardIdentification(int nation, string cardNumber)
        {
            // Field sizes 1 + 16 + 36 + 4 + 4 + 4 make up the 65 bytes.
            return Join(Bytes(nation), Ia5(cardNumber, 16), Name("Authority"), Be(0, 4), Be(1700000000, 4), Be(1900000000, 4));
        }

        private static byte[] CardFile(int cardType, byte[] identification, params byte[][] moreBlocks)
        {
            // The first byte of the 0x0501 data is the card type (1 in DriverCardFile, 2 in
            // WorkshopCardFile). The 0x0520 data block is followed by a 128-byte signature block
            // with the same file ID, and any extra blocks are appended after it.
            return Join(
                Block(0x0002, 0, new byte[25]),
                Block(0x0501, 0, Join(Bytes(cardType), new byte[9])),
                Block(0x0520, 0, identification),
                Block(0x0520, 1, new byte[128]),
                Join(moreBlocks));
        }

        private static byte[] WorkshopCardFile(params byte[][] moreBlocks)
        {
            // Card identification, then the holder data: three Names, then two more Names and a
            // two-character language code.
            return CardFile(2, Join(CardIdentification(0x0D, "W000001234567100"), Name("Garage"), Name("Street 1"),
                Name("Smith"), Name("John"), Ia5("en", 2)), moreBlocks);
        }

        private static byte[] DriverCardFile()
        {
            // Card identification, two Names, a four-byte zero field and a two-character language
            // code.
            return CardFile(1, Join(CardIdentification(0x15, "DB12345678901200"), Name("Jones"), Name("Mary Ann"),
                Be(0, 4), Ia5("en", 2)));
        }

        private TachographFile Open(byte[] bytes)
        {
            // Each file gets a fresh name, so one test can open several files; all of them stay
            // until Dispose.
            string filename = Path.Combine(folder, Guid.NewGuid().ToString("N"));
            File.WriteAllBytes(filename, bytes);
            return new TachographFile(filename);
        }

        #endregion Tiny tachograph files

        [Fact]
        public void WorkshopCardFileNamesFollowTheNamingConventions()
        {
            var file = Open(WorkshopCardFile());
            var downloadDate = new DateTime(2024, 1, 5, 9, 30, 0);

            Assert.Equal(Types.WorkshopCard, file.Type);
            // The second argument picks the convention: 0 gives .ddd, 1 gives .c1b and 2 gives
            // .tgd. The date is written as yyyyMMdd_HHmm, or as yyMMddHHmm in the .c1b name.
            Assert.Equal("C_20240105_0930_J_Smith_W000001234567100.ddd", file.WorkshopCard.GetFilename(downloadDate, 0));
            Assert.Equal("D__W0000012345672401050930.c1b", file.WorkshopCard.GetFilename(downloadDate, 1));
            Assert.Equal("C_W000001234567100_D_20240105_0930.tgd", file.WorkshopCard.GetFilename(downloadDate, 2));
        }

        [Fact]
        public void DriverCardGivesTheHolderNameAndFileNames()
        {
            var file = Open(DriverCardFile());
            var downloadDate = new DateTime(2024, 1, 5, 9, 30, 0);

            Assert.Equal(Types.DriverCard, file.Type);
            Assert.Equal("Jones", file.DriverCard.CardHolderSurname.TrimEnd());
            Assert.Equal("Mary Ann", file.DriverCard.CardHolderFirstNames.TrimEnd());
            // The owner identification of a driver card is its 14 character driver identification.
            Assert.Equal("C_20240105_0930_M_Jones_DB12345678901200.ddd", file.DriverCard.GetFilename(downloadDate, 0));
            Assert.Equal("UK_DB123456789012" + "2401050930.c1b", file.DriverCard.GetFilename(downloadDate, 1));
            Assert.Equal("C_DB12345678901200_UK_20240105_0930.tgd", file.DriverCard.GetFilename(downloadDate, 2));
            // Index 3 is outside the conventions and gives null rather than throwing.
            Assert.Null(file.DriverCard.GetFilename(downloadDate, 3));
        }

        [Fact]
        public void FirstGenerationVehicleUnitGivesTheRegistration()
        {
            // Two 194-byte certificates and the 17-character VIN come first. Then the registration
            // field: nation byte, code page byte and 13 characters, followed by 20 zero bytes.
            var overview = Join(Bytes(0x76, 0x01), new byte[194 + 194], Ia5("VIN12345678901234", 17),
                Bytes(0x15, 0x01), Ia5("AB12 CDE", 13), new byte[20]);
            // A TREP 02 block follows, so the registration must come from the first block alone.
            var file = Open(Join(overview, Bytes(0x76, 0x02), new byte[30]));

            Assert.Equal(Types.VehicleUnit, file.Type);
            Assert.Equal("AB12 CDE", file.VehicleUnit.VehicleRegistrationNumber.TrimEnd());
        }

        [Fact]
        public void SecondGenerationVehicleUnitGivesTheRegistrationFromItsRecordArrays()
        {
            // Record arrays: record type, record size, number of records, records.
            var file = Open(Join(Bytes(0x76, 0x31),
                Bytes(0x04), Be(205, 2), Be(1, 2), new byte[205],               // MemberStateCertificate
                Bytes(0x0F), Be(205, 2), Be(1, 2), new byte[205],               // VuCertificate
                Bytes(0x0A), Be(17, 2), Be(1, 2), Ia5("VIN12345678901234", 17), // VehicleIdentificationNumber
                Bytes(0x24), Be(15, 2), Be(1, 2), Bytes(0x0D, 0x01), Ia5("M-XY 123", 13)));

            // TREP 0x31 is a second generation block. The type 0x24 array holds one 15-byte
            // record: nation, code page and 13 registration characters.
            Assert.Equal(Types.VehicleUnit, file.Type);
            Assert.Equal("M-XY 123", file.VehicleUnit.VehicleRegistrationNumber.TrimEnd());
        }

        [Fact]
        public void FileThatIsNoCardOrUnitIsUnknown()
        {
            // FileTransfer deletes such files instead of uploading them.
            Assert.Equal(Types.Unknown, Open(Encoding.ASCII.GetBytes("not a tachograph file")).Type);
            // An empty file also reads as Unknown and does not throw.
            Assert.Equal(Types.Unknown, Open(new byte[0]).Type);
        }

        [Fact]
        public void LastActivityReadsTheNewestRecordAcrossTheEndOfTheCyclicBuffer()
        {
            // A 40-byte buffer; the newest record (16 bytes) starts at 30 and wraps to the start.
            var day = 1704412800u; // 2024-01-05 00:00 UTC
            var record = Join(Be(0, 2), Be(16, 2), Be(day, 4), Be(1, 2), Be(100, 2),
                Be((3 << 11) | 375, 2),             // driving from 06:15
                Be(0x8000 | (0 << 11) | 1060, 2));  // co-driver slot, break from 17:40
            var buffer = new byte[40];
            // Ten bytes fill offsets 30 to 39, and the remaining six go to offsets 0 to 5.
            Array.Copy(record, 0, buffer, 30, 10);
            Array.Copy(record, 10, buffer, 0, 6);
            // Both two-byte pointers are 30, so the wrapped record is the only one in the buffer.
            var activity = Block(0x0504, 0, Join(Be(30, 2), Be(30, 2), buffer));

            var file = Open(WorkshopCardFile(activity));

            // The expected time is the record date plus 1060 minutes, the later of its two
            // activity changes.
            Assert.True(file.WorkshopCard.LastActivity == (TimeReal)new DateTime(2024, 1, 5, 17, 40, 0, DateTimeKind.Utc));

            // A workshop card without activity records or identification has no last activity
            // and no issuing nation.
            var bare = Open(Join(Block(0x0002, 0, new byte[25]), Block(0x0501, 0, Join(Bytes(2), new byte[9]))));
            // Blocks 0x0002 and 0x0501 with card type 2 are enough for the file to be typed as a
            // workshop card.
            Assert.Equal(Types.WorkshopCard, bare.Type);
            Assert.True(bare.WorkshopCard.LastActivity == TimeReal.MinValue);
            Assert.Null(bare.WorkshopCard.CardIssuingMemberStateAlpha);
        }

        [Fact]
        public void FirmwareUpgradeNeedsAHigherVersion()
        {
            var current = new FirmwareVersion(new Version(2, 9, 1, 5));

            // Version 2.10 must rank above 2.9, so the minor part is compared as a number, not as
            // text.
            Assert.True(new FirmwareVersion(new Version(2, 10, 1, 0)) > current);
            // An equal version is not greater, so it would not count as an upgrade.
            Assert.False(new FirmwareVersion(new Version(2, 9, 1, 5)) > current);
            Assert.True(new FirmwareVersion(new Version("2.9.1.5")) == current);
            // The two versions differ only in the third part, and IsEditionEqual is false for
            // them.
            Assert.False(current.IsEditionEqual(new FirmwareVersion(new Version(2, 9, 2, 5))));
        }
    }
}
