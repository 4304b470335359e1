using System;
using System.Windows.Forms;

namespace digiConnect
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. The settings file is read before the home
        /// screen is built, because the Wizard reads the settings in its constructor; the user
        /// settings are saved once the home screen has closed.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Properties.ApplicationSettings.LoadSettings();

            Application.Run(new Wizard());

            Properties.Settings.Default.Save();
        }
    }
}
