// Stand-in for one unit of the maker's hardware (see Hardware.cs): the unit's identity and its
// memory, kept as files in the unit's folder.
//
//   identity.txt        Key=Value lines (Type, SerialNumber, Firmware, Connectivity, ...)
//   files/              the unit's file store; filetable.txt keeps "id;status;name" per file
//   any other file      a named memory block (config.bin, area128.bin, status.bin, ...)
//   restart.txt         written by Restart: the unit is absent until the time in it
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace HardwareStandIn
{
    /// <summary>
    /// One unit: its identity and memory. Every call reads or writes the folder, so a change the
    /// user makes by hand is seen on the next call.
    /// </summary>
    public class Unit
    {
        private const string IdentityFile = "identity.txt";
        private const string FilesFolder = "files";
        private const string FileTable = "filetable.txt";
        private const string RestartFile = "restart.txt";

        private static readonly object sync = new object();

        public Unit(string kind, string folder)
        {
            Kind = kind;
            Folder = folder;
            Name = Path.GetFileName(folder);
        }

        /// <summary>Kind folder: Hardware.Devices, Hardware.CardReaders, ...</summary>
        public string Kind { get; private set; }

        /// <summary>Folder name: serial number, reader name, IP address or device id.</summary>
        public string Name { get; private set; }

        public string Folder { get; private set; }

        /// <summary>
        /// True while the folder exists and the unit is not restarting.
        /// </summary>
        public bool IsPresent
        {
            get
            {
                if (!Directory.Exists(Folder))
                    return false;
                string restart = Path.Combine(Folder, RestartFile);
                if (!File.Exists(restart))
                    return true;
                long ticks;
                string text = ReadText(RestartFile);
                if (text != null && long.TryParse(text.Trim(), out ticks) && DateTime.UtcNow.Ticks < ticks)
                    return false;
                Delete(RestartFile);
                return true;
            }
        }

        #region Identity

        /// <summary>
        /// The Key=Value lines of identity.txt. Blank lines and lines starting with # are skipped.
        /// </summary>
        public IDictionary<string, string> ReadIdentity()
        {
            Dictionary<string, string> identity = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string text = ReadText(IdentityFile);
            if (text == null)
                return identity;
            foreach (string line in text.Split('\n'))
            {
                string trimmed = line.Trim();
                int index = trimmed.IndexOf('=');
                if (trimmed.Length == 0 || trimmed.StartsWith("#") || index < 1)
                    continue;
                identity[trimmed.Substring(0, index).Trim()] = trimmed.Substring(index + 1).Trim();
            }
            return identity;
        }

        /// <summary>
        /// One identity value, or null.
        /// </summary>
        public string Identity(string key)
        {
            string value;
            return ReadIdentity().TryGetValue(key, out value) ? value : null;
        }

        /// <summary>
        /// Sets one identity value, keeping the other lines as they are.
        /// </summary>
        public void SetIdentity(string key, string value)
        {
            lock (sync)
            {
                string text = ReadText(IdentityFile) ?? "";
                List<string> lines = new List<string>(text.Replace("\r", "").Split('\n'));
                bool found = false;
                for (int i = 0; i < lines.Count; i++)
                {
                    int index = lines[i].IndexOf('=');
                    if (index > 0 && string.Equals(lines[i].Substring(0, index).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        lines[i] = key + "=" + value;
                        found = true;
                    }
                }
                if (!found)
                {
                    if (lines.Count > 0 && lines[lines.Count - 1].Length == 0)
                        lines.RemoveAt(lines.Count - 1);
                    lines.Add(key + "=" + value);
                }
                WriteText(IdentityFile, string.Join("\n", lines.ToArray()) + "\n");
            }
        }

        #endregion

        #region Memory blocks

        /// <summary>
        /// A memory block by name (a path relative to the unit folder), or null if it is absent.
        /// </summary>
        public byte[] Read(string name)
        {
            string path = Path.Combine(Folder, name);
            CheckConnected();
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        public void Write(string name, byte[] data)
        {
            string path = Path.Combine(Folder, name);
            CheckConnected();
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, data);
        }

        public bool Exists(string name)
        {
            return File.Exists(Path.Combine(Folder, name));
        }

        public void Delete(string name)
        {
            string path = Path.Combine(Folder, name);
            if (File.Exists(path))
                File.Delete(path);
        }

        public string ReadText(string name)
        {
            string path = Path.Combine(Folder, name);
            return File.Exists(path) ? File.ReadAllText(path, Encoding.UTF8) : null;
        }

        public void WriteText(string name, string text)
        {
            Write(name, Encoding.UTF8.GetBytes(text));
        }

        /// <summary>
        /// The names of the blocks in a subfolder (for example "outbox"), oldest first.
        /// </summary>
        public string[] List(string subfolder)
        {
            string path = Path.Combine(Folder, subfolder);
            if (!Directory.Exists(path))
                return new string[0];
            List<FileInfo> files = new List<FileInfo>(new DirectoryInfo(path).GetFiles());
            files.Sort((x, y) => x.LastWriteTimeUtc != y.LastWriteTimeUtc ? x.LastWriteTimeUtc.CompareTo(y.LastWriteTimeUtc) : string.CompareOrdinal(x.Name, y.Name));
            return files.ConvertAll(f => subfolder + "/" + f.Name).ToArray();
        }

        /// <summary>
        /// Full path of a block, for readers that open files themselves.
        /// </summary>
        public string PathOf(string name)
        {
            return Path.Combine(Folder, name);
        }

        #endregion

        #region File store

        /// <summary>
        /// The files in files/, each with the id and status byte the unit keeps for it. A file
        /// that appears gets the next free id; a file that is gone is dropped from the table.
        /// </summary>
        public IList<UnitFile> ListFiles()
        {
            lock (sync)
            {
                CheckConnected();
                List<UnitFile> table = ReadTable();
                string folder = Path.Combine(Folder, FilesFolder);
                List<string> names = new List<string>();
                if (Directory.Exists(folder))
                {
                    foreach (string path in Directory.GetFiles(folder))
                        names.Add(Path.GetFileName(path));
                }
                names.Sort(StringComparer.Ordinal);
                bool changed = table.RemoveAll(f => !names.Contains(f.Name)) > 0;
                foreach (string name in names)
                {
                    if (!table.Exists(f => f.Name == name))
                    {
                        table.Add(new UnitFile(NextId(table), 0, name, Path.Combine(folder, name)));
                        changed = true;
                    }
                }
                if (changed)
                    WriteTable(table);
                return table;
            }
        }

        public byte[] ReadFile(ushort id)
        {
            return File.ReadAllBytes(Find(id).Path);
        }

        /// <summary>
        /// Stores a file and returns its id. An existing file of the same name is replaced.
        /// </summary>
        public ushort WriteFile(string name, byte[] data)
        {
            lock (sync)
            {
                CheckConnected();
                string folder = Path.Combine(Folder, FilesFolder);
                Directory.CreateDirectory(folder);
                File.WriteAllBytes(Path.Combine(folder, Path.GetFileName(name)), data);
                foreach (UnitFile file in ListFiles())
                {
                    if (file.Name == Path.GetFileName(name))
                        return file.Id;
                }
                throw new IOException("The file was not stored: " + name);
            }
        }

        public void DeleteFile(ushort id)
        {
            lock (sync)
            {
                File.Delete(Find(id).Path);
                ListFiles();
            }
        }

        public void DeleteAllFiles()
        {
            lock (sync)
            {
                foreach (UnitFile file in ListFiles())
                    File.Delete(file.Path);
                ListFiles();
            }
        }

        public void SetFileStatus(ushort id, byte status)
        {
            lock (sync)
            {
                List<UnitFile> table = new List<UnitFile>(ListFiles());
                int index = table.FindIndex(f => f.Id == id);
                if (index < 0)
                    throw new FileNotFoundException("No file with id " + id);
                table[index] = new UnitFile(id, status, table[index].Name, table[index].Path);
                WriteTable(table);
            }
        }

        private UnitFile Find(ushort id)
        {
            foreach (UnitFile file in ListFiles())
            {
                if (file.Id == id)
                    return file;
            }
            throw new FileNotFoundException("No file with id " + id);
        }

        private static ushort NextId(List<UnitFile> table)
        {
            ushort id = 1;
            foreach (UnitFile file in table)
            {
                if (file.Id >= id)
                    id = (ushort)(file.Id + 1);
            }
            return id;
        }

        private List<UnitFile> ReadTable()
        {
            List<UnitFile> table = new List<UnitFile>();
            string text = ReadText(FileTable);
            if (text == null)
                return table;
            foreach (string line in text.Replace("\r", "").Split('\n'))
            {
                string[] parts = line.Split(new char[] { ';' }, 3);
                ushort id;
                byte status;
                if (parts.Length == 3 && ushort.TryParse(parts[0], out id) && byte.TryParse(parts[1], out status))
                    table.Add(new UnitFile(id, status, parts[2], Path.Combine(Folder, FilesFolder, parts[2])));
            }
            return table;
        }

        private void WriteTable(List<UnitFile> table)
        {
            StringBuilder text = new StringBuilder();
            foreach (UnitFile file in table)
                text.Append(file.Id.ToString(CultureInfo.InvariantCulture)).Append(';').Append(file.Status.ToString(CultureInfo.InvariantCulture)).Append(';').Append(file.Name).Append('\n');
            WriteText(FileTable, text.ToString());
        }

        #endregion

        #region Restart

        /// <summary>
        /// The unit goes away now and comes back, with the same folder and serial number, after
        /// the delay.
        /// </summary>
        public void Restart(int delayMilliseconds)
        {
            WriteText(RestartFile, DateTime.UtcNow.AddMilliseconds(delayMilliseconds).Ticks.ToString(CultureInfo.InvariantCulture));
        }

        #endregion

        /// <summary>
        /// A unit that was unplugged cannot be reached.
        /// </summary>
        private void CheckConnected()
        {
            if (!Directory.Exists(Folder))
                throw new IOException("The unit is not connected: " + Name);
        }
    }
}
