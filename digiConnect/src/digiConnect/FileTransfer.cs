/*
 * Queues downloaded tachograph files in a Transfer folder under application data and uploads them
 * to digiCentral in the background. The static Add methods write each file under a name built from
 * its download time. The worker started in OnLoad wakes about once a second; when uploading is
 * enabled and NextAttempt has passed, it sends queued files one at a time and deletes each one
 * once it is sent or found unsupported. A failure records the exception, shows an error image on
 * imageButton and moves NextAttempt later, and the button's menu offers a retry or the error
 * details. The worker and the UI thread share fileTransferProgress: only the UI thread creates and
 * clears it, while the worker waits for it to appear or vanish.
 */
using Microsoft.WindowsAPICodePack.Shell;
using ObveRix.Utilities;
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Valnenix.Files;
using Valnenix.System;

namespace digiConnect
{
    public partial class FileTransfer : UserControl
    {
        /// <summary>
        /// The longest wait in seconds. It caps Pause and is also the fixed delay after connection
        /// or authorisation failures.
        /// </summary>
        private const int maxPause = 900;
        /// <summary>
        /// Static so the static Add methods can use it. The constructor sets it, so a FileTransfer
        /// must exist before Add is called, or Path.Combine gets null and throws.
        /// </summary>
        private static string folder;
        private PopupNotifier fileTransferProgress;
        /// <summary>
        /// The last upload failure, cleared on success. imageButton opens its menu only while this
        /// is set.
        /// </summary>
        private Exception errorMessage;
        /// <summary>
        /// The wait in seconds after other failures, read and written through Pause.
        /// </summary>
        private double pause;

        public FileTransfer()
        {
            InitializeComponent();

            folder = Path.Combine(ApplicationInfo.ApplicationDataDirectory, "Transfer");
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }

            Pause = 30;
            // Makes the first worker pass try an upload straight away.
            NextAttempt = DateTime.Now;

            imageButton.Visible = DesignMode;
        }

        public DateTime NextAttempt { get; set; }

        private double Pause
        {
            get
            {
                return pause;
            }
            set
            {
                // Clamped at maxPause. Starting at 30, each general failure multiplies it by 1.5,
                // giving 45, 67.5, 101.25 and so on until it stops at 900.
                pause = Math.Min(value, maxPause);
            }
        }

        public static void Add(DateTime downloadDate, string sourceFilename)
        {
            var index = 0;
            // If the name is taken, " (1)", " (2)" and so on are appended until a free name is
            // found. GetDateFromFilename reads only the first twelve characters, so the suffix
            // does not change the date.
            var queuedFilename = Path.Combine(folder, downloadDate.ToString("yyyyMMddHHmm"));
            while (File.Exists(queuedFilename))
            {
                index++;
                queuedFilename = string.Format("{0} ({1})", Path.Combine(folder, downloadDate.ToString("yyyyMMddHHmm")), index);
            }
            File.Copy(sourceFilename, queuedFilename);
        }

        public static void Add(DateTime downloadDate, byte[] data)
        {
            var index = 0;
            var queuedFilename = Path.Combine(folder, downloadDate.ToString("yyyyMMddHHmm"));
            while (File.Exists(queuedFilename))
            {
                index++;
                queuedFilename = string.Format("{0} ({1})", Path.Combine(folder, downloadDate.ToString("yyyyMMddHHmm")), index);
            }
            // FileMode.Create writes to the free name found above. FileShare.Read lets readers
            // open the file while it is being written.
            using (var fileStream = new FileStream(queuedFilename, FileMode.Create, FileAccess.Write, FileShare.Read))
            {
                var binaryWriter = new BinaryWriter(fileStream);
                binaryWriter.Write(data);
                binaryWriter.Close();
            }
        }

        public void Close()
        {
            // The worker blocks in Invoke and waits on UI-thread work started by ReportProgress.
            // Pumping messages with DoEvents lets those calls finish, so the worker can reach a
            // cancellation check and stop.
            backgroundWorker.CancelAsync();
            while (backgroundWorker.IsBusy)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The worker is started from the UI thread, so ProgressChanged runs there and can
            // create and close the popup.
            backgroundWorker.RunWorkerAsync();
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Resource strings read on this thread, such as the popup messages, follow the chosen
            // language.
            Thread.CurrentThread.CurrentUICulture = Properties.Settings.Default.Language;
            var showNotification = false;
            while (true)
            {
                // Cancellation is checked here at the top of each pass and again after each
                // uploaded file.
                if (backgroundWorker.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }
                // With uploading switched off, the queue is left alone and the button stays
                // hidden; the setting is checked again each second.
                if (Properties.ApplicationSettings.Default.UploadTodigiCentral == false)
                {
                    Invoke(new Action(() =>
                    {
                        imageButton.Visible = false;
                    }));
                    Application.DoEvents();
                    Thread.Sleep(1000);
                }
                else
                {
                    // Retries wait until NextAttempt, which the failure handlers push forward and
                    // the Retry menu resets to now.
                    if (NextAttempt < DateTime.Now)
                    {
                        Invoke(new Action(() =>
                        {
                            imageButton.Visible = false;
                        }));
                        var success = false;
                        showNotification = false;
                        // Each step handles filenames[0] and rereads the folder after every
                        // successful upload, so files queued in the meantime are included.
                        var filenames = Directory.GetFiles(folder);
                        while (filenames.Length > 0)
                        {
                            Invoke(new Action(() =>
                            {
                                imageButton.Image = Properties.Resources.server_progress;
                                imageButton.Visible = true;
                            }));
                            if (showNotification == false)
                            {
                                showNotification = true;
                                // ReportProgress(0) makes the UI thread create the popup. The
                                // worker spins until the field is set because the calls below use
                                // it.
                                backgroundWorker.ReportProgress(0);
                                while (fileTransferProgress == null)
                                {
                                    Application.DoEvents();
                                    Thread.Sleep(1);
                                }
                            }
                            fileTransferProgress.Progress = 0;
                            var filename = filenames[0];
                            var downloadDate = GetDateFromFilename(Path.GetFileName(filename));
                            // An unsupported file is deleted and the pass ends. NextAttempt is
                            // unchanged, so the remaining files are tried on the next pass, and
                            // success keeps its earlier value.
                            if (CanSendFileTodigiCentral(filename) == false)
                            {
                                File.Delete(filename);
                                break;
                            }

                            if (SendFileTodigiCentral(filename, downloadDate))
                            {
                                File.Delete(filename);
                                filenames = Directory.GetFiles(folder);
                                success = true;
                            }
                            else
                            {
                                // The failed file stays queued until the NextAttempt time set by
                                // SendFileTodigiCentral.
                                success = false;
                                break;
                            }
                            if (backgroundWorker.CancellationPending)
                            {
                                break;
                            }
                        }
                        if (showNotification)
                        {
                            showNotification = false;
                            fileTransferProgress.ShowProgressBar = false;
                            fileTransferProgress.CurrentAction = success ? Properties.Resources.digiCentralTransferSuccessful : Properties.Resources.digiCentralTransferFailed;
                            fileTransferProgress.CurrentStage = "";
                            // ReportProgress(100) makes the UI thread show the result, close the
                            // popup and clear the field. The worker waits for null so that the
                            // next pass opens a new popup.
                            backgroundWorker.ReportProgress(100);
                            while (fileTransferProgress != null)
                            {
                                Application.DoEvents();
                                Thread.Sleep(1);
                            }
                        }
                        // After a failure the button stays visible with the error image, giving
                        // access to the retry and error menu.
                        if (success)
                        {
                            Invoke(new Action(() =>
                            {
                                imageButton.Visible = false;
                            }));
                        }
                    }
                    // Sleeps a second between passes whether or not anything was sent.
                    Thread.Sleep(1000);
                }
            }
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Only 0 and 100 are reported. At 0 the popup opens; at 100 the final message stays
            // about a second before the popup closes.
            if (e.ProgressPercentage == 0)
            {
                fileTransferProgress = new PopupNotifier();
                fileTransferProgress.Title = Properties.Resources.digiCentralUpload;
                fileTransferProgress.Show(this);
            }
            else if (e.ProgressPercentage == 100)
            {
                fileTransferProgress.Show();
                Thread.Sleep(1000);
                fileTransferProgress.Close();
                fileTransferProgress = null;
            }
        }

        private void digiCentral_Progress(object sender, global::digiCentral.ProgressEventArgs e)
        {
            if (fileTransferProgress != null)
            {
                // Computed in double, so 250 of 1000 gives 25 instead of the 0 that integer
                // division would give.
                fileTransferProgress.Progress = (int)(100.0 * e.Value / e.Maximum);
            }
        }

        private void imageButton_Click(object sender, EventArgs e)
        {
            if (errorMessage != null)
            {
                // The menu opens at the button's centre.
                contextMenuStrip.Show(imageButton, imageButton.Size.Width / 2, imageButton.Size.Height / 2);
            }
        }

        private void toolStripMenuSettings_Click(object sender, EventArgs e)
        {
            var form = Application.OpenForms["digiCentralSettings"];
            if (form == null)
            {
                form = new digiCentralSettings();
                if (form.ShowDialog() == DialogResult.OK)
                {
                    NextAttempt = DateTime.Now;
                }
            }
            else
            {
                form.Activate();
            }
        }

        private void toolStripMenuRetry_Click(object sender, EventArgs e)
        {
            // The worker sees the new time on its next pass, about a second later.
            NextAttempt = DateTime.Now;
        }

        private void toolStripMenuError_Click(object sender, EventArgs e)
        {
            ExceptionHelper.ShowExceptionInfo(errorMessage);
        }


        private bool CanSendFileTodigiCentral(string filename)
        {
            // Sets the popup's action and stage text for driver cards, vehicle units and workshop
            // cards. Any other type returns false, and the caller deletes the file.
            // fileTransferProgress must already exist, which the worker ensures before calling.
            var file = new TachographFile(filename);
            switch (file.Type)
            {
                case Valnenix.Files.Types.DriverCard:
                    fileTransferProgress.CurrentAction = Properties.Resources.digiCentralSendDriverCard;
                    fileTransferProgress.CurrentStage = file.DriverCard.CardHolderSurname.TrimEnd() + " " + file.DriverCard.CardHolderFirstNames.TrimEnd();
                    break;
                case Valnenix.Files.Types.VehicleUnit:
                    fileTransferProgress.CurrentAction = Properties.Resources.digiCentralSendVehicleUnit;
                    fileTransferProgress.CurrentStage = file.VehicleUnit.VehicleRegistrationNumber;
                    break;
                case Valnenix.Files.Types.WorkshopCard:
                    fileTransferProgress.CurrentAction = Properties.Resources.digiCentralSendWorkshopCard;
                    fileTransferProgress.CurrentStage = file.WorkshopCard.CardHolderSurname.TrimEnd() + " " + file.WorkshopCard.CardHolderFirstNames.TrimEnd();
                    break;
                default:
                    return false;
            }
            return true;
        }

        private bool SendFileTodigiCentral(string filename, DateTime downloadDate)
        {
            try
            {
                // With no recently used device, this throws at once and is handled like an
                // unauthorised device, waiting maxPause.
                if (string.IsNullOrEmpty(Properties.ApplicationSettings.Default.RecentlyUsedDevice))
                {
                    throw new global::digiCentral.UnauthorisedDeviceException(Properties.Resources.FileTransferCheckSettings);
                }
                // The steps run in order: proxy, connect, serial number, upload, disconnect.
                // Progress events update the popup through digiCentral_Progress.
                var client = new global::digiCentral.Client();
                client.Progress += new global::digiCentral.ProgressEventHandler(digiCentral_Progress);
                client.SetProxyServer(Properties.ApplicationSettings.Default.digiCentralUseProxy, Properties.ApplicationSettings.Default.digiCentralProxyServer, Properties.ApplicationSettings.Default.digiCentralProxyPortNumber, Properties.ApplicationSettings.Default.digiCentralProxyUsername, Properties.ApplicationSettings.Default.digiCentralProxyPassword);
                client.Connect(Properties.ApplicationSettings.Default.digiCentralHostName, Properties.ApplicationSettings.Default.digiCentralPortNumber);
                client.SetSerialNumber(Properties.ApplicationSettings.Default.RecentlyUsedDevice);
                client.UploadFile(filename, (TimeReal)downloadDate);
                client.Disconnect();
                // Success resets the wait to 30 seconds and clears the error, so the button's menu
                // no longer opens.
                Pause = 30;
                errorMessage = null;
                return true;
            }
            catch (global::digiCentral.ConnectionFailureException e)
            {
                errorMessage = e;
                Invoke(new Action(() =>
                {
                    imageButton.Image = Properties.Resources.server_error;
                    imageButton.Visible = true;
                }));
                // Connection and authorisation failures wait the full 900 seconds and leave Pause
                // unchanged.
                NextAttempt = DateTime.Now.AddSeconds(maxPause);
            }
            catch (global::digiCentral.UnauthorisedDeviceException e)
            {
                errorMessage = e;
                Invoke(new Action(() =>
                {
                    imageButton.Image = Properties.Resources.server_error;
                    imageButton.Visible = true;
                }));
                NextAttempt = DateTime.Now.AddSeconds(maxPause);
            }
            catch (Exception e)
            {
                // Other failures lengthen Pause by half each time, within the setter's cap, and
                // wait that long.
                Pause *= 1.5;
                errorMessage = e;
                Invoke(new Action(() =>
                {
                    imageButton.Image = Properties.Resources.server_error;
                    imageButton.Visible = true;
                }));
                NextAttempt = DateTime.Now.AddSeconds(Pause);
            }
            return false;
        }

        /// <summary>
        /// Reads year, month, day, hour and minute from the first twelve characters, the stamp
        /// written by Add. A shorter name, non-digits or an impossible value such as month 13 falls
        /// to the catch and returns the current UTC time.
        /// </summary>
        private DateTime GetDateFromFilename(string filename)
        {
            try
            {
                var year = Convert.ToInt32(filename.Substring(0, 4));
                var month = Convert.ToInt32(filename.Substring(4, 2));
                var day = Convert.ToInt32(filename.Substring(6, 2));
                var hour = Convert.ToInt32(filename.Substring(8, 2));
                var minute = Convert.ToInt32(filename.Substring(10, 2));
                return new DateTime(year, month, day, hour, minute, 0);
            }
            catch
            {
                return DateTime.UtcNow;
            }
        }

    }
}
