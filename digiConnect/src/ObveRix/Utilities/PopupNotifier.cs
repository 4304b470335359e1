/*
 * Borderless, topmost notification popups that stack upward from the bottom-right of the primary
 * screen and show a title, two text lines, an optional progress bar and a close box. Positions are
 * managed by one static background worker that takes ArrangePopupInfo requests from a blocking
 * queue in order. Each constructor queues MoveUp, which lifts every open popup by the new one's
 * height plus 5 pixels. Close queues MoveDown, which closes the gap and lets Close finish. After
 * showing, a timer fades the popup toward partial opacity unless the mouse is over it.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace ObveRix.Utilities
{
    public class PopupNotifier : Form
    {
        private readonly FontFamily TitleFontFamily = SystemFonts.SmallCaptionFont.FontFamily;
        private readonly FontFamily MessageFontFamily = SystemFonts.MessageBoxFont.FontFamily;
        private readonly float FontSize = 8.25f;
        /// <summary>
        /// Opacity the fade stops at, and the level restored when the mouse leaves.
        /// </summary>
        private readonly float OpacityLevel = 0.8f;

        /// <summary>
        /// Open popups in creation order, so earlier entries sit higher on screen; only MoveUp and
        /// MoveDown, running on the worker thread, read or change it.
        /// </summary>
        static List<PopupNotifier> openForms = new List<PopupNotifier>();
        static BackgroundWorker workerArrangePopups;
        /// <summary>
        /// Queue of layout requests; Take blocks the worker until one arrives.
        /// </summary>
        static BlockingCollection<ArrangePopupInfo> arrangePopups = new BlockingCollection<ArrangePopupInfo>();

        FormAnimator formAnimator;
        System.Threading.Timer fadeTimer;
        Rectangle closeBox;
        Rectangle progressBarBox;
        bool mouseOver;
        bool mouseOverCloseBox;
        bool showProgressBar = true;
        /// <summary>
        /// Set by MoveDown on the worker thread; Close spins until it turns true.
        /// </summary>
        bool allowClose;

        bool disposed;

        IContainer components;

        /// <summary>
        /// Runs once, before the first popup exists; the worker then loops for the life of the
        /// process.
        /// </summary>
        static PopupNotifier()
        {
            workerArrangePopups = new BackgroundWorker();
            workerArrangePopups.DoWork += workerArrangePopups_DoWork;

            // Start work
            workerArrangePopups.RunWorkerAsync();
        }

        public PopupNotifier() : base()
        {
            InitializeComponent();

            formAnimator = new FormAnimator(this, FormAnimator.AnimationMethod.Blend, 500);
            // Starts in the bottom-right corner of the working area with a 5-pixel margin, e.g. a
            // 1920-pixel-wide area and a 200-pixel-wide popup give a left edge of 1715. MoveUp
            // later shifts the popups already open, not this one.
            Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - Width - 5,
                Screen.PrimaryScreen.WorkingArea.Height - Height - 5);

            arrangePopups.Add(new ArrangePopupInfo(MoveUp, this));
        }

        protected override void Dispose(bool disposing)
        {
            if (!disposed)
            {
                // The timer and components are released, and disposed is set, only on the
                // disposing path.
                if (disposing)
                {
                    if (fadeTimer != null)
                        fadeTimer.Dispose();

                    if (components != null)
                        components.Dispose();

                    disposed = true;
                }
                base.Dispose(disposing);
            }
        }

        public void Show(IWin32Window owner)
        {
            Opacity = 1;
            formAnimator.Method = FormAnimator.AnimationMethod.Blend;
            formAnimator.Duration = 500;

            // A second Show on a visible popup only pumps messages and does not restart the fade
            // timer.
            if (Visible)
            {
                Application.DoEvents();
                return;
            }
            base.Show();
            // AnimateWindow paints the popup while it fades in; where it cannot, the popup is
            // painted here, as callers may block the UI thread straight after showing it.
            Refresh();

            // First fade step after one second, then every 100 ms; the callback runs on a
            // thread-pool thread.
            fadeTimer = new System.Threading.Timer(fadeTimer_Callback);
            fadeTimer.Change(1000, 100);
        }

        public new void Show()
        {
            Show(null);
        }

        public void Reveal()
        {
            // Can be called from any thread; the call is replayed on the UI thread.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(Reveal));
                return;
            }

            Opacity = 1;
            formAnimator.Method = FormAnimator.AnimationMethod.Slide;
            formAnimator.Direction = FormAnimator.AnimationDirection.Up;
            formAnimator.Duration = 500;
            base.Show();

            // Needs Show to have created fadeTimer first; restarts the one-second delay before
            // fading.
            fadeTimer.Change(1000, 100);
        }

        public new void Hide()
        {
            mouseOver = false;
            // A period of -1 stops the timer, so a hidden popup does not keep fading.
            fadeTimer.Change(-1, -1);
            Opacity = 1;
            formAnimator.Method = FormAnimator.AnimationMethod.Slide;
            formAnimator.Direction = FormAnimator.AnimationDirection.Down;
            formAnimator.Duration = 500;
            base.Hide();
        }

        public new void Close()
        {
            fadeTimer.Change(-1, -1);
            formAnimator.Method = FormAnimator.AnimationMethod.Blend;
            formAnimator.Duration = 1000;

            // MoveDown runs on the worker, and this thread pumps messages meanwhile, so the
            // BeginInvoke moves of other popups and the rest of the UI keep running until
            // allowClose is set.
            arrangePopups.Add(new ArrangePopupInfo(MoveDown, this));

            while (!allowClose) { Application.DoEvents(); System.Threading.Thread.Sleep(1); }

            base.Close();
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams param = base.CreateParams;
                // 0x00000008 is WS_EX_TOPMOST, which keeps the window above non-topmost windows
                // from the moment it is created.
                param.ExStyle |= 0x00000008;
                return param;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Shrunk by one pixel because DrawRectangle covers width plus one pixel, so the border
            // would otherwise fall outside the form.
            var r = new Rectangle(new Point(0, 0), this.Size);
            r.Height = r.Height - 1;
            r.Width = r.Width - 1;

            Graphics graphics = e.Graphics;

            using (var lgb = new LinearGradientBrush(r, Color.FromArgb(232, 232, 242), Color.FromArgb(180, 179, 205), LinearGradientMode.Vertical))
                graphics.FillRectangle(lgb, r);
            // A 9-pixel darker strip across the top.
            var r2 = new Rectangle(0, 0, this.Width, 9);
            using (var lgb = new LinearGradientBrush(r2, Color.FromArgb(168, 167, 191), Color.FromArgb(118, 117, 149), LinearGradientMode.Vertical))
                graphics.FillRectangle(lgb, r2);
            using (var pen = new Pen(Color.FromArgb(75, 75, 111)))
                graphics.DrawRectangle(pen, r);
            // Fixed text positions: the title at y 12, the action at 30 and the stage at 45, above
            // the progress bar that starts at 62.
            using (var font = new Font(TitleFontFamily, FontSize, GraphicsUnit.Point))
                graphics.DrawString(Title, font, SystemBrushes.ControlText, 5, 12);
            using (var font = new Font(MessageFontFamily, FontSize, GraphicsUnit.Point))
            {
                graphics.DrawString(CurrentAction, font, SystemBrushes.ControlText, 5, 30);
                graphics.DrawString(CurrentStage, font, SystemBrushes.ControlText, 5, 45);
            }

            if (ShowProgressBar)
                PaintProgressBar(graphics);

            PaintCloseBox(graphics);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // These layout rectangles depend on the width, which AdjustWidth may grow, so they are
            // rebuilt on every resize; the close box stays 23 pixels from the right edge.
            closeBox = new Rectangle(new Point(Size.Width - 23, 11), new Size(17, 17));
            
            progressBarBox = new Rectangle(5, 62, Size.Width - 10, 10);
           
            base.OnSizeChanged(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            // The close box hides the popup rather than closing it, so the popup stays in
            // openForms.
            if (closeBox.Contains(e.Location))
                Hide();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            mouseOver = true;
            // Full opacity while hovered; the fade callback also skips its step while mouseOver is
            // true.
            Opacity = 1;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            mouseOver = false;
            mouseOverCloseBox = false;
            Opacity = OpacityLevel;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Repaints only when the close-box hover state changes, not on every mouse move.
            var newMouseOverCloseBox = closeBox.Contains(e.Location);
            if (newMouseOverCloseBox != mouseOverCloseBox)
            {
                mouseOverCloseBox = newMouseOverCloseBox;
                Invalidate();
            }
        }

        string title;
        public string Title 
        {
            get { return title; }
            set
            {
                this.title = value;
                // The width can only grow to fit the text; unlike the other text setters, this one
                // requests no repaint.
                AdjustWidth(value, TitleFontFamily);
            }
        }

        string currentAction;
        public string CurrentAction
        {
            get { return currentAction; }
            set
            {
                this.currentAction = value;
                AdjustWidth(value, MessageFontFamily);
                Invalidate();
            }
        }

        string currentStage;
        public string CurrentStage
        {
            get { return currentStage; }
            set
            {
                this.currentStage = value;
                AdjustWidth(value, MessageFontFamily);
                Invalidate();
            }
        }

        int progress;
        public int Progress 
        {
            get { return progress; }
            set
            {
                progress = value;
                // Only the bar area is repainted.
                Invalidate(progressBarBox);
            }
        }

        public bool ShowProgressBar
        {
            get { return showProgressBar; }
            set
            {
                showProgressBar = value;
                Invalidate(progressBarBox);
            }
        }

        void fadeTimer_Callback(object state)
        {
            // Runs on a timer thread and does nothing once the form is disposed.
            if (IsDisposed)
                return;

            // Each tick lowers opacity by 0.05 on the UI thread until it is no longer above
            // OpacityLevel.
            if (!mouseOver && Opacity > OpacityLevel)
                Invoke(new Action(() => Opacity -= 0.05));
        }

        void PaintCloseBox(Graphics g)
        {
            if (mouseOverCloseBox)
            {
                g.FillRectangle(new SolidBrush(Color.FromArgb(255, 238, 194)), closeBox);
                g.DrawRectangle(SystemPens.ControlDarkDark, closeBox);
            }

            var p1 = closeBox.Location;
            var p2 = closeBox.Location;
            var p3 = closeBox.Location;
            // The three points form a small downward-pointing triangle inside the close box.
            p1.Offset(5, 7);
            p2.Offset(12, 7);
            p3.Offset(8, 11);

            g.FillPolygon(SystemBrushes.ControlText, new Point[] { p1, p2, p3 });
        }
        
        void PaintProgressBar(Graphics g)
        {
            g.FillRectangle(SystemBrushes.Window, progressBarBox.X, progressBarBox.Y, progressBarBox.Width, progressBarBox.Height);
            // The filled width is a truncated percentage of the bar, e.g. a 190-pixel bar at
            // Progress 37 fills 190 * 37 / 100 = 70 pixels.
            g.FillRectangle(SystemBrushes.Highlight, progressBarBox.X, progressBarBox.Y, progressBarBox.Width * Progress / 100, progressBarBox.Height);
            g.DrawRectangle(SystemPens.WindowFrame, progressBarBox);
        }

        private void AdjustWidth(string text, FontFamily family)
        {
            int newWidth;
            using (Font myFont = new Font(family, FontSize, GraphicsUnit.Point))
                newWidth = TextRenderer.MeasureText(text, myFont).Width + 50;
            if (Width < newWidth)
            {
                if (!InvokeRequired)
                {
                    Width = newWidth;
                    Left = Screen.PrimaryScreen.WorkingArea.Width - newWidth - 5;
                }
                else
                {
                    // From another thread, both changes are marshalled to the UI thread with
                    // Invoke, which waits until each one is done.
                    Invoke(new Action(() => Width = newWidth));
                    Invoke(new Action(() => Left = Screen.PrimaryScreen.WorkingArea.Width - newWidth - 5));
                }
            }
        }

        static void workerArrangePopups_DoWork(object sender, DoWorkEventArgs e)
        {
            // Requests are handled strictly one after another, which keeps openForms consistent;
            // Take blocks while the queue is empty.
            while (true)
            {
                if (workerArrangePopups.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                var request = arrangePopups.Take();
                if (request != null)
                    request.ArrangePopup(request.PopupNotifier);
            }
        }

        void MoveDown(PopupNotifier form)
        {
            foreach (PopupNotifier openForm in openForms)
            {
                // Only popups created before the closing one sit above it, so only they move down
                // to fill the gap; later ones stay put.
                if (form == openForm)
                    break;
                else
                    openForm.BeginInvoke(new Action(() => openForm.Top += form.Height + 5));
            }
            openForms.Remove(form);

            // Releases the wait loop in Close.
            form.allowClose = true;
        }

        void MoveUp(PopupNotifier form)
        {
            foreach (PopupNotifier openForm in openForms)
            {
                // A popup without a handle is moved directly, because BeginInvoke needs a created
                // handle.
                if (openForm.IsHandleCreated)
                    openForm.BeginInvoke(new Action(() => openForm.Top -= form.Height + 5));
                else
                    openForm.Top -= form.Height + 5;
            }

            // The new popup is added last and keeps the bottom position it started at.
            openForms.Add(form);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(200, 80);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "PopupNotifier";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "PopupNotifier";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        private delegate void ArrangePopup(PopupNotifier popup);

        /// <summary>
        /// Pairs a layout method with the popup it acts on, as one queued request for the worker.
        /// </summary>
        private class ArrangePopupInfo
        {
            public ArrangePopupInfo(ArrangePopup method, PopupNotifier popup)
            {
                this.ArrangePopup = method;
                this.PopupNotifier = popup;
            }

            public ArrangePopup ArrangePopup { get; private set; }
            public PopupNotifier PopupNotifier { get; private set; }
        }
    }
}
