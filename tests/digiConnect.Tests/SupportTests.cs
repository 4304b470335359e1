using System;
using System.IO;
using System.Xml.Serialization;
using digiConnect.Properties;
using Xunit;

namespace digiConnect.Tests
{
    /// <summary>
    /// The recently used device record that gates digiCentral uploads: kept scrambled in the
    /// settings file and valid for three months.
    /// </summary>
    public class SupportTests
    {
        #region Settings instances

        /// <summary>
        /// A settings object of its own, made the way LoadSettings reads the settings file, so the
        /// shared ApplicationSettings.Default is left alone.
        /// </summary>
        private static ApplicationSettings Load(string xml)
        {
            var serializer = new XmlSerializer(typeof(ApplicationSettings));
            using (var reader = new StringReader(xml))
            {
                return (ApplicationSettings)serializer.Deserialize(reader);
            }
        }

        private static ApplicationSettings Fresh()
        {
            return Load("<MyApplicationSettings />");
        }

        /// <summary>
        /// Writes the settings as the settings file holds them and reads them back.
        /// </summary>
        private static ApplicationSettings Reload(ApplicationSettings settings)
        {
            var serializer = new XmlSerializer(typeof(ApplicationSettings));
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, settings);
                return Load(writer.ToString());
            }
        }

        #endregion

        [Fact]
        public void RecentlyUsedDevice_SurvivesTheSettingsFile_AndIsNotStoredAsPlainText()
        {
            var settings = Fresh();
            settings.SetRecentlyUsedDevice("12345678");

            var reloaded = Reload(settings);

            Assert.Equal("12345678", reloaded.RecentlyUsedDevice);
            Assert.DoesNotContain("12345678", reloaded.Data);
        }

        [Fact]
        public void RecentlyUsedDevice_OlderThanThreeMonths_ReadsEmpty_AndTheNextDeviceReplacesIt()
        {
            var settings = Fresh();
            var expired = DateTime.Now.AddMonths(-3).AddDays(-1).ToString("yyyyMMdd");
            settings.Data = ObveRix.Cryptography.String.Encrypt(expired + "OLD00001");

            Assert.Equal(string.Empty, settings.RecentlyUsedDevice);

            settings.SetRecentlyUsedDevice("NEW00002");
            Assert.Equal("NEW00002", settings.RecentlyUsedDevice);
        }

        [Fact]
        public void RecentlyUsedDevice_StillValid_IsNotOverwrittenByAnotherDevice()
        {
            var settings = Fresh();
            settings.SetRecentlyUsedDevice("FIRST001");
            settings.SetRecentlyUsedDevice("SECOND02");

            Assert.Equal("FIRST001", settings.RecentlyUsedDevice);
        }

        [Fact]
        public void RecentlyUsedDevice_AfterDataThatIsNotEncrypted_IsSetFromScratch()
        {
            var settings = Fresh();
            settings.Data = "not written by Encrypt";

            Assert.Equal(string.Empty, settings.RecentlyUsedDevice);
            settings.SetRecentlyUsedDevice("12345678");
            Assert.Equal("12345678", settings.RecentlyUsedDevice);
        }
    }
}
