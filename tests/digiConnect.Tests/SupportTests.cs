using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using digiConnect.Properties;
using ObveRix.Cryptography;
using Xunit;

namespace digiConnect.Tests
{
    /// <summary>
    /// The recently used device record that gates digiCentral uploads, and the scrambling that the
    /// settings file and the upload protocol rest on.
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

        [Fact]
        public void DataEncrypt_WithTheSameKeyTwice_GivesTheUploadBack_ForEveryKey()
        {
            // A full 256-byte upload chunk, as Client.UploadFile sends it.
            var chunk = Enumerable.Range(0, 256).Select(i => (byte)(i * 7 + 3)).ToArray();

            for (int key = 0; key < 256; key++)
            {
                var sent = Data.Encrypt(chunk, (byte)key);

                Assert.NotEqual(chunk, sent);
                Assert.Equal(chunk, Data.Encrypt(sent, (byte)key));
            }
            // The caller's buffer is not changed.
            Assert.Equal((byte)3, chunk[0]);
        }

        [Fact]
        public void StringDecrypt_GivesBackWhatEncryptWrote()
        {
            foreach (var text in new[] { "", "20240105ABC12345", "  padded serial  ", "Müller-Übersee" })
            {
                var stored = ObveRix.Cryptography.String.Encrypt(text);

                Assert.Equal(text, ObveRix.Cryptography.String.Decrypt(stored));
                if (text.Length > 0)
                    Assert.NotEqual(text, stored);
            }
        }
    }
}
