/*
 * Shows a modeless wait prompt with a progress indicator. It uses a TaskDialog where the platform
 * supports one and a WaitPromptDialog form otherwise. The constructor builds exactly one backend,
 * and each setter and method checks whether dialog is null to forward to the right one. Show
 * blocks, pumping messages, until the backend reports it has opened. Close keeps the prompt on
 * screen until two seconds after it opened, then closes it. The opened flag follows the backend's
 * open and closing events.
 */
using System;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Dialogs;

namespace ObveRix.Utilities
{
    sealed class WaitPrompt
    {
        TaskDialog dialog;
        TaskDialogButton closeButton;
        TaskDialogProgressBar progressBar;

        WaitPromptDialog form;
        bool opened;

        /// <summary>
        /// Earliest time Close may proceed; the default value means no wait.
        /// </summary>
        DateTime visibleUntil;

        public WaitPrompt(IWin32Window owner, string instruction, string text, string caption)
        {
            if (TaskDialog.IsPlatformSupported)
            {
                dialog = new TaskDialog();
                // owner must be non-null on this path, since its handle is read here.
                dialog.OwnerWindowHandle = owner.Handle;
                dialog.InstructionText = instruction;
                dialog.Text = text;
                dialog.Caption = caption;
                // The user cannot cancel the dialog; it is closed through Close or the close
                // button.
                dialog.Cancelable = false;

                closeButton = new TaskDialogButton();
                closeButton.Click += this.closeButton_Click;
                dialog.Controls.Add(closeButton);

                progressBar = new TaskDialogProgressBar();
                // Marquee animates without a value until WaitCompleted switches it to Normal.
                progressBar.State = TaskDialogProgressBarState.Marquee;
                dialog.ProgressBar = progressBar;

                dialog.Opened += this.dialog_Opened;
                dialog.Closing += this.dialog_Closing;
            }
            else
            {
                form = new WaitPromptDialog();
                form.InstructionText = instruction;
                form.Text = text;
                form.Caption = caption;

                form.Shown += this.form_Shown;
                form.FormClosing += this.form_FormClosing;
            }

            this.owner = owner;
            this.instruction = instruction;
            this.text = text;
            this.caption = caption;
        }

        IWin32Window owner;
        public IWin32Window Owner
        {
            get { return owner; }
        }

        string instruction;
        public string Instruction
        {
            get
            {
                return instruction;
            }
            set
            {
                instruction = value;
                if (dialog != null)
                {
                    dialog.InstructionText = value;
                }
                else
                {
                    form.InstructionText = value;
                }
            }
        }

        string text;
        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
                if (dialog != null)
                {
                    dialog.Text = value;
                }
                else
                {
                    form.Text = value;
                }
            }
        }

        string caption;
        public string Caption
        {
            get
            {
                return caption;
            }
            set
            {
                caption = value;
                if (dialog != null)
                {
                    dialog.Caption = value;
                }
                else
                {
                    form.Caption = value;
                }
            }
        }

        string buttonText;
        public string ButtonText
        {
            get
            {
                return buttonText;
            }
            set
            {
                buttonText = value;
                if (dialog != null)
                {
                    // On the TaskDialog path, the text goes to the close button.
                    closeButton.Text = value;
                }
                else
                {
                    form.ButtonText = value;
                }
            }
        }

        public bool IsOpened { get { return opened; } }

        public void WaitCompleted()
        {
            if (dialog != null)
            {
                closeButton.Enabled = true;
                progressBar.State = TaskDialogProgressBarState.Normal;
            }
            else
            {
                form.WaitCompleted();
            }
        }

        public void Show()
        {
            if (dialog != null)
            {
                // TaskDialog.Show blocks until the dialog closes, so it runs on a separate task;
                // the Opened event then sets opened.
                System.Threading.Tasks.Task.Factory.StartNew(() => dialog.Show());
            }
            else
            {
                form.Show(owner);
            }

            // Polls every 100 ms, pumping messages, until dialog_Opened or form_Shown sets opened.
            while (!opened) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
        }

        public void Close()
        {
            // A prompt that opened less than two seconds ago stays visible until the two seconds
            // pass, e.g. Close called 0.5 s after opening waits about 1.5 s while still pumping
            // messages.
            while (visibleUntil > DateTime.Now) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
            
            if (dialog != null)
                dialog.Close();
            else
                form.Close();
        }

        void dialog_Opened(object sender, EventArgs e)
        {
            // The close button stays disabled until WaitCompleted enables it.
            closeButton.Enabled = false;
            opened = true;
            // Starts the two-second minimum display time that Close checks.
            visibleUntil = DateTime.Now.AddMilliseconds(2000);
        }

        void dialog_Closing(object sender, TaskDialogClosingEventArgs e)
        {
            opened = false;
        }

        void closeButton_Click(object sender, EventArgs e)
        {
            // Lets the user dismiss the dialog once WaitCompleted has enabled the button.
            dialog.Close();
        }

        void form_Shown(object sender, EventArgs e)
        {
            opened = true;
            visibleUntil = DateTime.Now.AddMilliseconds(2000);
        }

        void form_FormClosing(object sender, FormClosingEventArgs e)
        {
            opened = false;
        }
    }
}
