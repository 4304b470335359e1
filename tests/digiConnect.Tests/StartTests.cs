using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace digiConnect.Tests
{
    [Collection("Hardware stand-in")]
    public class StartTests
    {
        /// <summary>
        /// Starts the program as Main does, with one download device in the hardware stand-in,
        /// and waits for the home screen's start timer to give it a panel.
        /// </summary>
        [Fact]
        public void StartShowsPanelForConnectedDevice()
        {
            string root = Path.Combine(Path.GetTempPath(), "digiConnect-start-" + Guid.NewGuid().ToString("N"));
            string unit = Path.Combine(root, "devices", "10000077");
            Directory.CreateDirectory(unit);
            File.WriteAllText(Path.Combine(unit, "identity.txt"),
                "Type=digidl\nSerialNumber=10000077\nFirmware=1.2.0.0\nConnectivity=None\nModuleID=1\nFeatures=VUDownload\n");
            string previous = Environment.GetEnvironmentVariable("DIGICONNECT_HARDWARE");
            Environment.SetEnvironmentVariable("DIGICONNECT_HARDWARE", root);
            // Other tests may have set the stand-in's root directly, which wins over the variable.
            HardwareStandIn.Hardware.Root = null;

            WizardDevice panel = null;
            Wizard home = null;
            Exception error = null;
            ManualResetEvent closed = new ManualResetEvent(false);
            try
            {
                Thread thread = new Thread(() =>
                {
                    try
                    {
                        Properties.ApplicationSettings.LoadSettings();
                        Wizard wizard = home = new Wizard();

                        DateTime deadline = DateTime.Now.AddSeconds(30);
                        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 250 };
                        timer.Tick += (o, e) =>
                        {
                            // On a first run the options screen comes first; it is accepted as
                            // the user would.
                            Form options = Application.OpenForms["Options"];
                            if (options != null)
                                options.DialogResult = DialogResult.OK;

                            panel = FindPanel(wizard);
                            if (panel != null || DateTime.Now > deadline)
                            {
                                timer.Stop();
                                wizard.Close();
                                closed.Set();
                            }
                        };
                        timer.Start();
                        Application.Run(wizard);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                        closed.Set();
                    }
                });
                // After a device has connected, the home screen's message loop does not end when it
                // closes under Mono; the loop's thread is a background thread so it cannot hold up
                // the test run.
                thread.IsBackground = true;
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                closed.WaitOne(TimeSpan.FromSeconds(60));
            }
            finally
            {
                // The home screen stays subscribed to the device library's events; later tests'
                // units must not reach it.
                foreach (object[] e in new object[][] {
                    new object[] { Valnenix.digiDevice.DeviceManager.Devices, "DeviceConnected", "Devices_DeviceConnected" },
                    new object[] { Valnenix.digiDevice.DeviceManager.CardReaders, "CardReaderConnected", "CardReaders_CardReaderConnected" },
                    new object[] { Valnenix.digiDevice.DeviceManager.NetworkedDevices, "NetworkedDeviceConnected", "NetworkedDevices_NetworkedDeviceConnected" } })
                {
                    var ev = e[0].GetType().GetEvent((string)e[1]);
                    if (home != null)
                        ev.RemoveEventHandler(e[0], Delegate.CreateDelegate(ev.EventHandlerType, home, (string)e[2]));
                }
                Environment.SetEnvironmentVariable("DIGICONNECT_HARDWARE", previous);
                HardwareStandIn.Hardware.Root = null;
                Directory.Delete(root, true);
            }

            Assert.Null(error);
            Assert.NotNull(panel);
            Assert.Equal("10000077", panel.Device.Identity.SerialNumber);
        }

        static WizardDevice FindPanel(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                WizardDevice panel = control as WizardDevice ?? FindPanel(control);
                if (panel != null)
                    return panel;
            }
            return null;
        }
    }
}
