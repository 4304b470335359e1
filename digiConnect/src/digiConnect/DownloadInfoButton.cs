using System;
using System.Drawing;
using System.Windows.Forms;

namespace digiConnect
{
    /// <summary>
    /// A clickable information item: while a download runs, a moving marker and the Progress text
    /// show under the Text lines.
    /// </summary>
    public class DownloadInfoButton : InfoPanel
    {
        private Timer timer;
        private int frame;
        private string progress;
        private bool hover;

        public DownloadInfoButton(Image image, string caption) : base(image, caption)
        {
            Cursor = Cursors.Hand;
            timer = new Timer();
            timer.Interval = 250;
            timer.Tick += (o, e) =>
            {
                frame = (frame + 1) % 4;
                Invalidate();
            };
        }

        /// <summary>
        /// The progress line; it may be set from a worker thread.
        /// </summary>
        public string Progress
        {
            get { return progress; }
            set
            {
                progress = value;
                if (InvokeRequired)
                {
                    BeginInvoke(new Action(Invalidate));
                }
                else
                {
                    Invalidate();
                }
            }
        }

        public void StartAnimation()
        {
            frame = 0;
            timer.Enabled = true;
            FitHeight();
            Invalidate();
        }

        public void StopAnimation()
        {
            timer.Enabled = false;
            progress = null;
            FitHeight();
            Invalidate();
        }

        protected override string Details
        {
            get
            {
                // The base constructor asks for the details before the timer exists.
                if (timer == null || !timer.Enabled)
                {
                    return Text;
                }
                // A row of dots that grows and restarts shows the download is running.
                string line = (progress ?? "") + new string('.', frame + 1);
                return string.IsNullOrEmpty(Text) ? line : Text + "\r\n" + line;
            }
        }

        protected override Color CaptionColor
        {
            get { return hover ? Color.FromArgb(0, 102, 204) : Color.FromArgb(0, 51, 153); }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            hover = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hover = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            Cursor = Enabled ? Cursors.Hand : Cursors.Default;
            base.OnEnabledChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
