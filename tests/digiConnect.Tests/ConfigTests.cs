/*
 * Exercises the configuration model without any device. A digidleex configuration with one LAN
 * network entry is serialised to XML and deserialised again. Sub-objects handed out by
 * configurations are checked to write into the configuration's byte block. A Wi-Fi access point
 * list is checked to report each change through its callback. Configurations are built by
 * FromBytes from an empty array and compared through ToBytes, either as whole blocks or as single
 * bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Valnenix.digiDevice;
using Xunit;

namespace digiConnect.Tests
{
    /// <summary>
    /// The configuration model: settings files as Configure saves and opens them, and the
    /// configuration objects writing through to the device's block.
    /// </summary>
    public class ConfigTests
    {
        [Fact]
        public void SettingsFileSavedAsConfigureDoesOpensWithTheSameValues()
        {
            // A digidleex configuration edited on its pages, saved with one LAN network entry.
            var config = (digiDLeexConfiguration)DeviceConfiguration.FromBytes(DeviceTypes.digidleex, new byte[0]);
            config.FeatureControl.Upload = true;
            config.ClockSource = ClockSource.GPS;
            config.RegistrationSource = RegistrationSource.Internal;
            config.Analogue1ThresholdHigh = 1234;
            config.FMSBaudRate = 500000;
            config.HeavyBrakingThreshold = 2.75m;
            config.IdleTimes.Long = 9;

            // FullSettings is the root object written to the file: device type, connectivity, the
            // device configuration and the network entries.
            var fullSettings = new FullSettings();
            fullSettings.DeviceType = DeviceTypes.digidleex;
            fullSettings.Connectivity = ConnectivityTypes.LocalAreaNetwork;
            fullSettings.DeviceConfiguration = config;
            fullSettings.NetworkConfigurations = new List<Configuration>();
            var lan = new LANConnection() { UseDHCP = false, IPAddress = new byte[] { 192, 168, 1, 20 } };
            fullSettings.NetworkConfigurations.Add(new Configuration(new ServerConfiguration() { HostName = "server.example", PortNumber = 4616 }, lan));

            // GetTempFileName creates an empty file, and StreamWriter with append false overwrites
            // it; the finally block deletes it whatever the asserts do.
            string filename = Path.GetTempFileName();
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(FullSettings));
                using (StreamWriter streamWriter = new StreamWriter(filename, false))
                {
                    serializer.Serialize(streamWriter, fullSettings);
                }

                FullSettings settings;
                using (StreamReader streamReader = new StreamReader(filename))
                {
                    // A fresh serializer reads the file, so nothing from the save step is reused.
                    settings = (FullSettings)new XmlSerializer(typeof(FullSettings)).Deserialize(streamReader);
                }

                Assert.Equal(DeviceTypes.digidleex, settings.DeviceType);
                Assert.Equal(ConnectivityTypes.LocalAreaNetwork, settings.Connectivity);
                var opened = (digiDLeexConfiguration)settings.DeviceConfiguration;
                // The whole block is compared first, so a field none of the single asserts below
                // covers still has to match.
                Assert.Equal(config.ToBytes(), opened.ToBytes());
                Assert.True(opened.FeatureControl.Upload);
                Assert.Equal(RegistrationSource.manual, opened.RegistrationSource);
                Assert.Equal(1234, opened.Analogue1ThresholdHigh);
                // The u suffix is needed because FMSBaudRate is unsigned, and Assert.Equal has to
                // see the same type on both sides to compare values.
                Assert.Equal(500000u, opened.FMSBaudRate);
                Assert.Equal(2.75m, opened.HeavyBrakingThreshold);
                Assert.Equal(9u, opened.IdleTimes.Long);
                Assert.Equal("server.example", settings.NetworkConfigurations[0].ServerConfiguration.HostName);
                Assert.Equal(new byte[] { 192, 168, 1, 20 }, settings.NetworkConfigurations[0].LANConnection.IPAddress);
                Assert.False(settings.NetworkConfigurations[0].LANConnection.UseDHCP);
            }
            finally
            {
                File.Delete(filename);
            }
        }

        [Fact]
        public void SubObjectsWriteThroughToTheBlock()
        {
            // Configure's FMSGPSMod save sets FMSJourney on the data bundle object after assigning it
            // back, and never assigns FeatureControl back at all.
            var mod = (FMSGPSModConfiguration)DeviceConfiguration.FromBytes(DeviceTypes.FMSGPSMod, new byte[0]);
            DataBundleControlFMSGPSMod dataBundle = mod.DataBundleControl;
            dataBundle.GPS = true;
            mod.DataBundleControl = dataBundle;
            dataBundle.FMSJourney = true;
            mod.FeatureControl.FMS = true;
            IdleTimesFMSGPSMod idleTimes = mod.IdleTimes;
            idleTimes.Short = 3;

            // The block is read once, after all edits, and three of its bytes are compared with
            // fixed values.
            byte[] block = mod.ToBytes();
            Assert.Equal(0x01, block[0]);
            Assert.Equal(0x06, block[1]);
            Assert.Equal(0x30, block[72]);

            // The special TREPs are edited in the array the options hand out.
            var options = new VUDownloadOptions(new byte[0]);
            options.Special[2] = 5;
            options.Latest.TREP02 = VUDownloadOptions.TREP02.Range;
            // Read from ToBytes with no assignment back, so the Special array must be the one the
            // block is built from.
            Assert.Equal(5, options.ToBytes()[8]);
            // ToBytes is called again, this time checking that the Latest edit reached byte 0.
            Assert.Equal(252, options.ToBytes()[0]);
        }

        [Fact]
        public void LiveCollectionsReportEveryChange()
        {
            int changes = 0;
            var accessPoints = new WiFiAccessPoints();
            accessPoints.Changed = () => changes++;
            accessPoints.Clear();
            // Replace at index 1 on the cleared list grows it to two entries and leaves entry 0
            // empty, which IsValid reports as false.
            accessPoints.Replace(1, new WiFiConnection() { SSID = "depot" }, new LANConnection(), new ServerConfiguration(), new ProxyServer());

            // Clear and Replace count once each: adding the empty entry 0 raises no change of its
            // own.
            Assert.Equal(2, changes);
            Assert.Equal(2, accessPoints.Count);
            Assert.False(accessPoints.IsValid(0));
            Assert.True(accessPoints.IsValid(1));
        }
    }
}
