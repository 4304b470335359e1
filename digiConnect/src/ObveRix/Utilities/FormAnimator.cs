using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ObveRix.Utilities
{
    /// <summary>
    /// Class to add animation when opening/closing windows forms.
    /// </summary>
    public sealed class FormAnimator
    {
        /// <summary>
        /// Enumeration containing the possible different animation directions
        /// </summary>
        [Flags]
        public enum AnimationDirection
        {
            /// <summary>
            /// Animates the window from left to right. This flag can be used with roll or slide animation. It is ignored when used with AW_CENTER or AW_BLEND
            /// </summary>
            Right = 0x00000001,
            /// <summary>
            /// Animates the window from right to left. This flag can be used with roll or slide animation. It is ignored when used with AW_CENTER or AW_BLEND
            /// </summary>
            Left = 0x00000002,
            /// <summary>
            /// Animates the window from top to bottom. This flag can be used with roll or slide animation. It is ignored when used with AW_CENTER or AW_BLEND.
            /// </summary>
            Down = 0x00000004,
            /// <summary>
            /// Animates the window from bottom to top. This flag can be used with roll or slide animation. It is ignored when used with AW_CENTER or AW_BLEND.
            /// </summary>
            Up = 0x00000008
        }

        /// <summary>
        /// Enumeration containing the possible different animation method
        /// </summary>
        public enum AnimationMethod
        {
            /// <summary>
            /// Uses slide animation
            /// </summary>
            Slide = 0x00040000,
            /// <summary>
            /// Uses roll animation
            /// </summary>
            Roll = 0x00000000,
            /// <summary>
            /// Uses a fade effect. This flag can be used only if hwnd is a top-level window.
            /// </summary>
            Blend = 0x00080000,
            /// <summary>
            /// Makes the window appear to collapse inward if AW_HIDE is used or expand outward if the AW_HIDE is not used. 
            /// The various direction flags have no effect.
            /// </summary>
            Centre = 0x00000010
        }

        #region Private Variables

        /// <summary>
        /// AnimateWindow flag bits. They are OR-ed with the Method and Direction values, which are
        /// native bit values themselves. Roll is 0 and sets no bit, and Centre is the native centre
        /// bit 0x10.
        /// </summary>
        private const int AW_HIDE = 0x10000;
        private const int AW_ACTIVATE = 0x20000;

        /// <summary>
        /// Milliseconds, so a quarter of a second.
        /// </summary>
        private const int DEFAULT_DURATION = 250;

        #endregion

        #region Dll Imports

        /// <summary>
        /// The flags are passed as int. Method and Direction are plain bit values so they can be
        /// OR-ed straight into one mask.
        /// </summary>
        [DllImport("user32")]
        private static extern bool AnimateWindow(IntPtr hWnd, int dwTime, int dwFlags);

        #endregion

        #region Properties
        /// <summary>
        /// The animation method used to open or close the window.
        /// </summary>
        public AnimationMethod Method
        {
            get;
            set;
        }

        /// <summary>
        /// The direction of the animation, when opening or closing the window.
        /// </summary>
        public AnimationDirection Direction
        {
            get;
            set;
        }

        /// <summary>
        /// Duration of the animation in miliseconds.
        /// </summary>
        public int Duration
        {
            // Milliseconds, passed unchanged to every AnimateWindow call.
            get;
            set;
        }

        /// <summary>
        /// The target form.
        /// </summary>
        public Form Form
        {
            // Set once in the constructor; the animator never switches forms.
            get;
            private set;
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for the form animator.
        /// </summary>
        /// <param name="form">The form to animate.</param>
        public FormAnimator(Form form)
        {
            // The form must not be null. The event subscriptions keep this animator alive as long
            // as the form is.
            this.Form = form;
            this.Form.FormClosing += new FormClosingEventHandler(Form_FormClosing);
            this.Form.Load += Form_Load;
            this.Form.VisibleChanged += Form_VisibleChanged;

            // Set dufaut duration
            this.Duration = DEFAULT_DURATION;
        }

        /// <summary>
        /// Constructor for the form animator. Allows initializing animation method and duration.
        /// </summary>
        /// <param name="form">The form to animate.</param>
        /// <param name="method">The Animation method.</param>
        /// <param name="duration">Duaration in miliseconds (eg: 100=0.1 seconds).</param>
        public FormAnimator(Form form, AnimationMethod method, int duration) : this(form)
        {
            this.Method = method;
            this.Duration = duration;
        }

        /// <summary>
        /// Constructor for the form animator. Allows initializing animation method, direction and duration.
        /// </summary>
        /// <param name="form">The form to animate.</param>
        /// <param name="method">The Animation method.</param>
        /// <param name="direction">The Animation direction.</param>
        /// <param name="duration">Duaration in miliseconds (eg: 100=0.1 seconds).</param>
        public FormAnimator(Form form, AnimationMethod method, AnimationDirection direction, int duration)
            : this(form, method, duration)
        {
            this.Direction = direction;
        }
        #endregion

        #region Event Handler

        /// <summary>
        /// Blend (fade) works only on top-level windows, so an MDI child skips the load animation
        /// only when Blend is chosen. Roll, Slide and Centre still animate.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            // Animate showing the window
            if (this.Form.MdiParent == null || this.Method != AnimationMethod.Blend)
            {
                // Activate the form when opening
                AnimateWindow(this.Form.Handle, this.Duration, AW_ACTIVATE | (int)this.Method | (int)this.Direction);
            }
        }

        /// <summary>
        /// MDI children are skipped here for every method, not only Blend.
        /// </summary>
        private void Form_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Form.MdiParent == null)
            {
                // Example: Slide | Left = 0x40000 | 0x2 = 0x40002; becoming visible adds
                // AW_ACTIVATE, giving 0x60002.
                int flags = (int)this.Method | (int)this.Direction;

                if (Form.Visible)
                {
                    // Activate the window if it is becoming visible again
                    flags |= AW_ACTIVATE;
                }
                else
                {
                    // Hide window if not visible
                    flags |= AW_HIDE;
                }

                // Apply animation
                AnimateWindow(this.Form.Handle, this.Duration, flags);
            }
        }

        /// <summary>
        /// The Cancel check sees only the FormClosing handlers that ran before this one.
        /// </summary>
        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // User can cancel closing by setting e.Cancel in another form closing event handler
            if (!e.Cancel)
            {
                // Animate closing the window
                if (this.Form.MdiParent == null || this.Method != AnimationMethod.Blend)
                {
                    // Hide the form when closing
                    AnimateWindow(this.Form.Handle, this.Duration, AW_HIDE | (int)this.Method | (int)this.Direction);
                }
            }
        }
        #endregion
    }
}
