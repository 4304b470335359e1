using System;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Dialogs;

namespace ObveRix.Utilities
{
    /// <summary>
    /// Class to display a user-friendly question box combined with a command link button to start downloading a software upgrade.
    /// <para>If Windows Vista or later the TaskDialog API is used. Otherwise the software upgrade dialog box is displayed as a fallback.</para>
    /// </summary>
    internal sealed class ApplicationUpgradeBox : IDisposable
    {
        /// <summary>
        /// The current window to attach this message box.
        /// </summary>
        private IWin32Window owner;

        // Used for ApplicationUpdate style
        private SoftwareUpgrade messageBox;
        /// <summary>
        /// Only the task-dialog fields are set when TaskDialog is supported. Otherwise only owner
        /// and messageBox are set.
        /// </summary>
        private TaskDialog dialog;
        private TaskDialogCommandLink commandDownload;
        private TaskDialogCommandLink commandRemind;

        /// <summary>
        /// Written by the command link handlers and read only when the dialog closes with Ok.
        /// </summary>
        private ApplicationUpgradeBoxResult result;

        /// <summary>
        /// Initializes the ApplicationUpgradeBox.
        /// </summary>
        /// <param name="owner">The current window to attach this message box.</param>
        /// <param name="instruction">The instruction text alias the main text of the dialog box</param>
        /// <param name="caption">The title or caption of the dialog box</param>
        public ApplicationUpgradeBox(IWin32Window owner, string instruction, string caption)
        {
            // owner must not be null on this path because its Handle is read.
            if (TaskDialog.IsPlatformSupported)
            {
                // Initialize the dialog box properties
                dialog = new TaskDialog()
                {
                    OwnerWindowHandle = owner.Handle,
                    InstructionText = instruction,
                    Caption = caption,
                    Cancelable = true,
                    StandardButtons = TaskDialogStandardButtons.Close,
                    Icon = TaskDialogStandardIcon.Information,
                    FooterCheckBoxChecked = false,
                };

                // Initialize And add the custom buttons that support command links
                commandDownload = new TaskDialogCommandLink();
                // Each handler stores its choice before closing with Ok, so Show can tell a
                // command link from the Close button or X.
                commandDownload.Click += commandDownload_Click;
                commandRemind = new TaskDialogCommandLink();
                commandRemind.Click += commandRemind_Click;
                // Links appear in the order added: download above remind.
                dialog.Controls.Add(commandDownload);
                dialog.Controls.Add(commandRemind);
            }
            else
            {
                // Keep a copy of parameters to use in message box on non supporting OS
                this.owner = owner;

                // Create a message box
                messageBox = new SoftwareUpgrade();
                messageBox.Title = caption;
                messageBox.Prompt = instruction;
            }
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        public void Dispose()
        {
            // Only the fallback form is closed here.
            if (messageBox != null)
            {
                messageBox.Close();
            }
        }

        /// <summary>
        /// Task dialog command link button click event handler. Sets the result to Download.
        /// </summary>
        private void commandDownload_Click(object sender, EventArgs e)
        {
            // Set the result to download
            result = ApplicationUpgradeBoxResult.Download;

            // User clicked the dialog so close the dialog
            if (dialog != null)
            {
                // Ok only marks that a command link was chosen; the actual choice is in result.
                dialog.Close(TaskDialogResult.Ok);
            }
        }

        /// <summary>
        /// Task dialog command link button click event handler. Sets the result to Remind.
        /// </summary>
        private void commandRemind_Click(object sender, EventArgs e)
        {
            // Set the result to remind
            result = ApplicationUpgradeBoxResult.Remind;

            // User clicked the dialog so close the dialog
            if (dialog != null)
            {
                dialog.Close(TaskDialogResult.Ok);
            }
        }

        /// <summary>
        /// The main instruction text
        /// </summary>
        public string Instruction
        {
            get;
            set;
        }

        /// <summary>
        /// The title or caption of the dialog.
        /// </summary>
        public string Caption
        {
            get;
            set;
        }

        private string footerText;
        /// <summary>
        /// Gets or sets the footer check box text of the dialog.
        /// </summary>
        public string FooterText
        {
            get
            {
                return footerText;
            }
            set
            {
                footerText = value;
                if (dialog != null)
                {
                    dialog.FooterCheckBoxText = value;
                }
            }
        }

        private string downloadText;
        /// <summary>
        /// Gets or sets the text of the download task dialog command link button.
        /// </summary>
        public string DownloadText
        {
            get
            {
                return downloadText;
            }
            set
            {
                downloadText = value;
                // On the task-dialog path value must not be null, or Replace throws. Removing "\r"
                // turns "\r\n" into "\n", which a command link shows as a second line under its
                // caption.
                if (commandDownload != null)
                {
                    // Remove multilines because task dialogs does not support wrapping text
                    commandDownload.Text = value.Replace("\r", "");
                }
            }
        }

        private string remindText;
        /// <summary>
        /// Gets or sets the text of the remind task dialog command link button.
        /// </summary>
        public string RemindText
        {
            get
            {
                return remindText;
            }
            set
            {
                remindText = value;
                if (commandRemind != null)
                {
                    commandRemind.Text = value;
                }
            }
        }

        /// <summary>
        /// Show the dialog.
        /// </summary>
        /// <returns>Result of the dialog.</returns>
        public ApplicationUpgradeBoxResult Show()
        {
            if (TaskDialog.IsPlatformSupported)
            {
                // The Close button, X and Esc all return something other than Ok.
                TaskDialogResult result = dialog.Show();
                if (result == TaskDialogResult.Ok)
                {
                    // Return the stored value
                    return this.result;
                }
                // Else user clicked the X and is considered as a close without taking some action

                // Check if user has checked the 'Do not ask again' checkbox
                else if (dialog.FooterCheckBoxChecked == true)
                {
                    // The checkbox counts only when no command link was chosen. Download with the
                    // box ticked still returns Download.
                    return ApplicationUpgradeBoxResult.DoNotAskAgain;
                }
                // Closing without a choice and without the checkbox means ask again later.
                return ApplicationUpgradeBoxResult.Remind;
            }
            else
            {
                // Fallback mapping: OK gives Download, Cancel gives DoNotAskAgain, anything else,
                // such as X, gives Remind.
                switch (messageBox.Show(owner))
                {
                    case System.Windows.Forms.DialogResult.OK:
                        return ApplicationUpgradeBoxResult.Download;
                    case System.Windows.Forms.DialogResult.Cancel:
                        return ApplicationUpgradeBoxResult.DoNotAskAgain;
                    default: // X button
                        return ApplicationUpgradeBoxResult.Remind;
                }
            }
        }
    }
}
