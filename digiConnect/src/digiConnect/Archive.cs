using System;
using System.IO;
using Valnenix.digiDevice;
using Valnenix.Files;

namespace digiConnect
{
    /// <summary>
    /// Names downloaded tachograph files from their contents and writes them into the archive
    /// folder. The archive settings decide the name (NamingConvention) and whether each file goes
    /// into a folder for its kind and holder or vehicle (ArchiveFolderHierarchy).
    /// </summary>
    public static class Archive
    {
        /// <summary>
        /// Writes the file into the archive folder, replacing a file of the same name. Contents
        /// that are not a tachograph file are refused with false; a failing write throws. A driver
        /// card analysis, when given, goes beside the file with the same name and a .dca extension.
        /// </summary>
        public static bool WriteFile(DateTime downloadDate, byte[] data, byte[] analysis = null)
        {
            TachographFile file = Open(data);
            if (file.Type == Valnenix.Files.Types.Unknown)
            {
                return false;
            }

            string folder = Properties.ApplicationSettings.Default.ArchiveFolder;
            if (Properties.ApplicationSettings.Default.ArchiveFolderHierarchy)
            {
                folder = Path.Combine(folder, file.Type.ToString(), GetHolder(file));
            }

            Directory.CreateDirectory(folder);
            string filename = Path.Combine(folder, GetFilename(file, downloadDate));
            File.WriteAllBytes(filename, data);
            if (analysis != null)
            {
                File.WriteAllBytes(Path.ChangeExtension(filename, ".dca"), analysis);
            }
            return true;
        }

        /// <summary>
        /// The archive name for a file downloaded from a device, dated by its download date. Files
        /// that are not tachograph files keep the name the device gives them.
        /// </summary>
        public static string GetFilename(DirectoryListItem item, byte[] data)
        {
            TachographFile file = Open(data);
            if (file.Type == Valnenix.Files.Types.Unknown)
            {
                return item.Name;
            }

            return GetFilename(file, (DateTime)item.DownloadDate);
        }

        /// <summary>
        /// TachographFile reads from a file, so the contents pass through a temporary file.
        /// </summary>
        private static TachographFile Open(byte[] data)
        {
            string filename = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(filename, data);
                return new TachographFile(filename);
            }
            finally
            {
                File.Delete(filename);
            }
        }

        /// <summary>
        /// Workshop and driver cards are named by their GetFilename. Vehicle units follow the first
        /// convention's form with their registration: V_date_time_registration.ddd. A convention a
        /// file type has no rule for gives the first convention.
        /// </summary>
        private static string GetFilename(TachographFile file, DateTime downloadDate)
        {
            int namingConvention = Properties.ApplicationSettings.Default.NamingConvention;
            string date = downloadDate.ToString("yyyyMMdd") + "_" + downloadDate.ToString("HHmm");

            switch (file.Type)
            {
                case Valnenix.Files.Types.WorkshopCard:
                    return Clean(file.WorkshopCard.GetFilename(downloadDate, namingConvention) ?? file.WorkshopCard.GetFilename(downloadDate, 0));

                case Valnenix.Files.Types.DriverCard:
                    return Clean(file.DriverCard.GetFilename(downloadDate, namingConvention) ?? file.DriverCard.GetFilename(downloadDate, 0));

                case Valnenix.Files.Types.VehicleUnit:
                    return Clean(string.Join("_", "V", date, (file.VehicleUnit.VehicleRegistrationNumber ?? "").Trim())) + ".ddd";

                default:
                    return Clean(string.Join("_", "C", date, file.Type.ToString())) + ".ddd";
            }
        }

        /// <summary>
        /// The folder below the file type: the card holder or the vehicle registration.
        /// </summary>
        private static string GetHolder(TachographFile file)
        {
            string holder = null;
            switch (file.Type)
            {
                case Valnenix.Files.Types.DriverCard:
                    holder = (file.DriverCard.CardHolderSurname ?? "").Trim() + " " + (file.DriverCard.CardHolderFirstNames ?? "").Trim();
                    break;
                case Valnenix.Files.Types.WorkshopCard:
                    holder = (file.WorkshopCard.CardHolderSurname ?? "").Trim() + " " + (file.WorkshopCard.CardHolderFirstNames ?? "").Trim();
                    break;
                case Valnenix.Files.Types.VehicleUnit:
                    holder = file.VehicleUnit.VehicleRegistrationNumber;
                    break;
            }

            holder = Clean((holder ?? "").Trim());
            return holder.Length > 0 ? holder : "_";
        }

        /// <summary>
        /// Names and registrations may hold characters a file name cannot.
        /// </summary>
        private static string Clean(string name)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                name = name.Replace(c, '_');
            }
            return name;
        }
    }
}
