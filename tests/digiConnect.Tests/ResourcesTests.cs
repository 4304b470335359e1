/*
 * Feeds a fixed list of class names into one xUnit theory, so each name runs as its own test case.
 * Each case finds the class in the program's assembly and loads its invariant-culture resource
 * set. It then requires that every entry in the set has a value. Forms must also carry a non-empty
 * title.
 */
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using Xunit;

namespace digiConnect.Tests
{
	/// <summary>
	/// Each designer class takes its texts and layout from its own .resx through
	/// ComponentResourceManager, and the Properties classes read theirs by name. Without the
	/// resource set, the screen throws MissingManifestResourceException before it opens.
	/// </summary>
	public class ResourcesTests
	{
		public static TheoryData<string> Classes()
		{
			var data = new TheoryData<string>();
			foreach (var name in new[] {
				"AboutBox", "Configure", "ConfigureDownloadOptions", "ConfigureFMS", "ConfigureFeatures",
				"ConfigureFileForwardingParameters", "ConfigureIO", "ConfigureLAN", "ConfigureLogging",
				"ConfigureMobileNetwork", "ConfigureMobileNetworks", "ConfigureProxyServer", "ConfigureSensors",
				"ConfigureSerial", "ConfigureServer", "ConfigureSources", "ConfigureSpecialDownload",
				"ConfigureTickControl", "ConfigureWiFi", "ConfigureWiFiAccessPoint", "ConfigureWiFiAccessPoints",
				"ConfigureWifiAdaptor", "ConfiguredigiTRK", "ConfiguredigicardAUT", "Configuredigidl",
				"Configuredigidlb", "Configuredigifob", "DownloadLog", "FileProperties", "FileStorage",
				"FileTransfer", "FirmwareProgress", "LastDownloadDialog", "LastDownloads", "MqttDialog", "Options",
				"VUDownloadDialog", "VehicleUnitDownload", "VehicleUnitSpecialDownload", "ViewFiles", "ViewStatus",
				"WiFiDialog", "WiFiSettings", "Wizard", "WizardCardReader", "WizardDirectDownloader",
				"WizardNetworkedDevice", "digiCentralSettings",
				"Properties.Resources", "Properties.ConfigureNodes", "Properties.NationCodes" })
			{
				data.Add(name);
			}
			return data;
		}

		[Theory]
		[MemberData(nameof(Classes))]
		public void ResourceSetLoads(string name)
		{
			var assembly = typeof(Wizard).Assembly;
			// throwOnError is true, so a class missing from the list's spelling fails the case
			// with an exception instead of yielding a null type.
			var type = assembly.GetType("digiConnect." + name, true);
			// Properties classes are read by full name with a plain ResourceManager and no parent
			// fallback; designer classes go through ComponentResourceManager with fallback
			// allowed.
			var set = name.StartsWith("Properties.")
				? new ResourceManager(type.FullName, assembly).GetResourceSet(CultureInfo.InvariantCulture, true, false)
				: new ComponentResourceManager(type).GetResourceSet(CultureInfo.InvariantCulture, true, true);

			Assert.NotNull(set);
			foreach (DictionaryEntry entry in set)
			{
				// A null value would mean an entry the designer code could not read back.
				Assert.NotNull(entry.Value);
			}
			// Only Form subclasses need $this.Text; Properties classes are not forms, so the title
			// check skips them.
			if (typeof(Form).IsAssignableFrom(type))
			{
				Assert.False(string.IsNullOrEmpty(set.GetString("$this.Text")));
			}
		}
	}
}
