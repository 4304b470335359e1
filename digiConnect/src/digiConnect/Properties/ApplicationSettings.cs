/*
 * Holds the application's settings as one shared instance that XmlSerializer reads from and writes
 * to XML. LoadSettings reads application.config from the application data folder. If that file is
 * absent or empty, it falls back to <AssemblyName>.default.config beside the assembly. If that
 * file is also absent, the constructor defaults stay. IsDefaults marks that fallback until
 * SaveSettings writes the instance back to application.config. The proxy password is kept only as
 * DPAPI-protected bytes, and a dated recently used device serial is kept inside Data.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Reflection;

using System.Security.Cryptography;
using System.Xml;
using System.Xml.Serialization;
using Valnenix.digiDevice;

namespace digiConnect.Properties
{
  [XmlRoot("MyApplicationSettings")]

  public sealed class ApplicationSettings
  {

    /// <summary>
    /// LoadSettings replaces this instance, so a reference taken before loading keeps the old
    /// values.
    /// </summary>
    public static ApplicationSettings Default
    {
      get
      {
        return defaultInstance;
      }
    }

    public static bool IsDefaults
    {
      get
      {
        return isDefaults;
      }
    }

    public static void SaveSettings()
    {
      String filename = Path.Combine(ObveRix.Utilities.ApplicationInfo.ApplicationDataDirectory, "application.config");

      if (!Directory.Exists(filename))
        Directory.CreateDirectory(ObveRix.Utilities.ApplicationInfo.ApplicationDataDirectory);

      XmlSerializer x = new XmlSerializer(typeof(ApplicationSettings));
      using (StreamWriter writer = new StreamWriter(filename, false))
      {
        x.Serialize(writer, Default);
        writer.Close();
      }

      isDefaults = false;
    }

    public static void LoadSettings()
    {
      String filename = Path.Combine(ObveRix.Utilities.ApplicationInfo.ApplicationDataDirectory, "application.config");

      try
      {
        // LoadDefaultSettings also returns true when no default file exists. This throw is
        // therefore reached only when that file exists but fails to open or parse, and the catch
        // below wraps it again.
        if (!DeserializeSettings(filename))
          if (!LoadDefaultSettings())
            throw new ApplicationException(Properties.Resources.ApplicationSettingsFileMissing);
      }
      catch (Exception ex)
      {
        throw new ApplicationException(Properties.Resources.ApplicationSettingsFileMissing, ex);
      }
    }


    private static Boolean DeserializeSettings(String path)
    {
      // A missing or zero-length file returns false and triggers the fallback. A file that exists
      // but fails to parse throws, and LoadSettings then reports it without trying the default
      // file.
      if((File.Exists(path)) && new FileInfo(path).Length>0)
      {
        XmlSerializer x = new XmlSerializer(typeof(ApplicationSettings));
        using (FileStream fs = new FileStream(path, FileMode.Open))
        {
          defaultInstance = (ApplicationSettings)x.Deserialize(fs);
          fs.Close();
        }
        return true;
      }
      return false;
    }

    private static Boolean LoadDefaultSettings()
    {
      try
      {
        String filename = Path.Combine(ObveRix.Utilities.ApplicationInfo.AssemblyDirectory, ObveRix.Utilities.ApplicationInfo.AssemblyName+".default.config");
        if (File.Exists(filename))
        {
          XmlSerializer x = new XmlSerializer(typeof(ApplicationSettings));
          using (FileStream fs = new FileStream(filename, FileMode.Open))
          {
            defaultInstance = (ApplicationSettings)x.Deserialize(fs);
            fs.Close();
          }
        }

        // Set whether or not the default file existed, so IsDefaults also covers the case where
        // only constructor values are in use.
        isDefaults = true;
        return true;
      }
      catch
      {
        return false;
      }
    }

    /// <summary>
    /// Entropy for ProtectedData: protecting and unprotecting must use the same bytes, so changing
    /// them makes saved passwords unreadable.
    /// </summary>
    private byte[] entropy = System.Text.Encoding.Unicode.GetBytes("ENTROPY_PLACEHOLDER");

    /// <summary>
    /// These values stand when nothing is loaded, and for any element a loaded file leaves out.
    /// </summary>
    private ApplicationSettings()
    {
      Data = "";
      ArchiveFolder = Path.Combine(ObveRix.Utilities.ApplicationInfo.PublicDocumentsDirectory, "Archive");
      ArchiveFolderHierarchy = true;
      ArchiveOption = ArchiveOptions.Automatic;
      DownloadAnalysis = true;
      NamingConvention = 0;
      ExcludedCardReaders = new List<String>();
      EnabledBluetoothLEDevices = new List<BluetoothLEDevice>();
      NetworkedDevices = new List<NetworkedDevice>();
      digiCentralHostName = "dcweb.example";
      digiCentralPortNumber = 4616;
      digiCentralUseProxy = global::digiCentral.ProxyOptions.None;
      digiCentralProxyServer = "";
      digiCentralProxyPortNumber = 1080;
      digiCentralProxyUsername = "";
      DoNotAskVersion = new Version(0, 0);
      NextCheckForUpdates = DateTime.Now;
    }

    public String Data { get; set; }
    public String ArchiveFolder { get; set; }
    public Boolean ArchiveFolderHierarchy { get; set; }

    public ArchiveOptions ArchiveOption { get; set; }
    public Boolean DownloadAnalysis { get; set; }
    public Int32 NamingConvention { get; set; }
    public List<string> ExcludedCardReaders { get; set; }
    public List<BluetoothLEDevice> EnabledBluetoothLEDevices { get; set; }
    public List<NetworkedDevice> NetworkedDevices { get; set; }
    public Boolean UploadTodigiCentral { get; set; }

    public String digiCentralHostName { get; set; }
    public Int32 digiCentralPortNumber { get; set; }
    public global::digiCentral.ProxyOptions digiCentralUseProxy { get; set; }
    public String digiCentralProxyServer { get; set; }
    public Int32 digiCentralProxyPortNumber { get; set; }
    public String digiCentralProxyUsername { get; set; }

    /// <summary>
    /// Holds the ciphertext, which XmlSerializer writes as base64 text in the element named
    /// digiCentralProxyPassword.
    /// </summary>
    [XmlElement("digiCentralProxyPassword")]
    public byte[] digiCentralProxyPasswordEncrypted
    { get; set; }

    [XmlIgnore]
    public Version DoNotAskVersion { get; set; }
    [XmlElement("DoNotAskVersion")]
    public String DoNoAskVersionProxy 
    {
      get
      {
        if(DoNotAskVersion == null)return String.Empty;
        return DoNotAskVersion.ToString();
      }
      // An empty or missing value keeps the current version, 0.0 by default; a malformed string
      // makes new Version throw during deserialization.
      set
      {
        if (!String.IsNullOrEmpty(value))
          DoNotAskVersion = new Version(value); ;
      }
    }

    public DateTime NextCheckForUpdates { get; set; }

    [XmlIgnore]
    public string digiCentralProxyPassword
    {
      get
      {
        if (digiCentralProxyPasswordEncrypted == null)
          return null;
        // LocalMachine scope means the bytes decrypt only on the machine that protected them.
        byte[] decryptedData = ProtectedData.Unprotect(digiCentralProxyPasswordEncrypted, entropy, DataProtectionScope.LocalMachine);
        return Encoding.Unicode.GetString(decryptedData);
      }
      set
      {
        // value must not be null, because Encoding.GetBytes throws on null.
        byte[] encodedData = Encoding.Unicode.GetBytes(value);
        digiCentralProxyPasswordEncrypted = ProtectedData.Protect(encodedData, entropy, DataProtectionScope.LocalMachine);
      }
    }

    public String RecentlyUsedDevice
    {
      get
      {
        try
        {
          // The decrypted text starts with a yyyyMMdd date followed by an 8-character serial. Any
          // failure to decrypt or parse falls to the catch and yields an empty string.
          String serialDateNumber = ObveRix.Cryptography.String.Decrypt(Data);
          DateTime serialDate = new DateTime(Convert.ToInt32(serialDateNumber.Substring(0, 4)),
                                             Convert.ToInt32(serialDateNumber.Substring(4, 2)),
                                             Convert.ToInt32(serialDateNumber.Substring(6, 2)));
          // Only a date within the last three months counts. For example, "yyyyMMddSN42    "
          // returns "SN42", because TrimEnd with no characters strips trailing whitespace.
          if (DateTime.Now.AddMonths(-3) < serialDate)
            return serialDateNumber.Substring(8, 8).TrimEnd(new char[] { });
        }
        catch { }
        return String.Empty;
      }
    }

    public void ClearRecentlyUsedDevice()
    {
      Data = String.Empty;
    }

    public void SetRecentlyUsedDevice(String serialNumber) 
    {
      // Writes only when no entry under three months old exists, so a current entry is kept.
      if (String.IsNullOrEmpty(RecentlyUsedDevice))
      {
        String serialDateNumber = ObveRix.Cryptography.String.Decrypt(Data);
        String newItem = DateTime.Now.ToString("yyyyMMdd") + serialNumber;
        // A missing, "NULL" or short record becomes 16 spaces, so the 16-character Remove cannot
        // fail.
        if (serialDateNumber==null || serialDateNumber=="NULL" || serialDateNumber.Length<16)
          serialDateNumber = new String(' ', 16);
        // Only the first 16 characters are replaced, and anything after them is kept. A serial
        // longer than 8 characters makes the entry longer than 16, and RecentlyUsedDevice then
        // returns just its first 8.
        serialDateNumber = serialDateNumber.Remove(0, 16);
        serialDateNumber = serialDateNumber.Insert(0, newItem.PadRight(16));
        Data = ObveRix.Cryptography.String.Encrypt(serialDateNumber);
      }
    }

    private static ApplicationSettings defaultInstance = new ApplicationSettings();
    private static bool isDefaults = false;
  }
}
