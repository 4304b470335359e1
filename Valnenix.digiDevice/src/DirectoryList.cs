/*
 * Builds and caches a device's file directory as DirectoryListItem entries. Refresh gets the
 * unit's file list through UnitAccess.Call and skips the .dca analysis files. For every other file
 * it combines the UnitFile entry with FileMetadata read from the file's path, and it sets
 * DriverCardAnalysisAvailable when a matching .dca file is listed beside it. The result is stored
 * and reused by enumeration until Refresh runs again, while Find asks the unit for its list on
 * every call.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using HardwareStandIn;
using Valnenix.digiDevice.Files;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// A device's directory. It is read from the device on first use and on Refresh, and
    /// enumerating it does not go to the device again.
    /// </summary>
    public class DirectoryList : IEnumerable<DirectoryListItem>
    {
        /// <summary>Extension of a driver card analysis kept beside the card file.</summary>
        internal const string AnalysisExtension = ".dca";

        private readonly Unit unit;
        /// <summary>
        /// Null until the first Refresh, and replaced whole rather than edited, so an enumerator
        /// taken earlier keeps walking the older list.
        /// </summary>
        private List<DirectoryListItem> items;

        internal DirectoryList(Unit unit)
        {
            this.unit = unit;
        }

        public void Refresh()
        {
            List<DirectoryListItem> list = new List<DirectoryListItem>();
            IList<UnitFile> files = UnitAccess.Call(unit, () => unit.ListFiles());
            // The names are gathered before the main loop, so each file can find its .dca file
            // wherever that file appears in the listing.
            List<string> names = new List<string>();
            foreach (UnitFile file in files)
                names.Add(file.Name);
            foreach (UnitFile file in files)
            {
                if (Path.GetExtension(file.Name) == AnalysisExtension)
                    continue;
                FileMetadata metadata = FileMetadata.Read(file.Path);
                // The unit's own analysis flag is cleared and then set only when the .dca file is
                // present: card.ddd gets the flag when card.dca is listed.
                Status status = (Status)file.Status & ~Status.DriverCardAnalysisAvailable;
                if (names.Contains(Path.ChangeExtension(file.Name, AnalysisExtension)))
                    status |= Status.DriverCardAnalysisAvailable;
                // Blocks rounds up to whole blocks: if BlockSize were 512, a 1000-byte file would
                // take (1000 + 511) / 512 = 2 blocks.
                int length = (int)new FileInfo(file.Path).Length;
                list.Add(new DirectoryListItem
                {
                    FileID = file.Id,
                    Name = metadata.Name ?? file.Name,
                    Identification = metadata.Identification,
                    DownloadDate = metadata.DownloadDate,
                    Length = length,
                    Blocks = (length + UnitAccess.BlockSize - 1) / UnitAccess.BlockSize,
                    TREPs = metadata.TREPs,
                    DaysOfActivity = metadata.DaysOfActivity,
                    Type = metadata.Type,
                    Status = status
                });
            }
            items = list;
        }

        /// <summary>
        /// The unit's name for a listed file.
        /// </summary>
        internal UnitFile Find(ushort fileId)
        {
            foreach (UnitFile file in UnitAccess.Call(unit, () => unit.ListFiles()))
            {
                if (file.Id == fileId)
                    return file;
            }
            throw new DigiDeviceException(string.Format("The device has no file {0}.", fileId));
        }

        public IEnumerator<DirectoryListItem> GetEnumerator()
        {
            if (items == null)
                Refresh();
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
