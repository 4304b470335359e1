/*
 * Animates a ring of ten dots as a busy indicator. A timer ticks every 150 ms on the control's
 * thread, brightens five neighbouring dots with fading alpha, advances the head and repaints.
 * StopAnimation stops the ticks and clears every dot.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace digiConnect
{
    public partial class ProgressCircle : UserControl
    {
        private System.Timers.Timer timerProgress;
        private int pos;
        private const int numberOfCircles = 10;
        private int[] circleAlpha = new int[numberOfCircles];
        private Size circleSize = new Size(6, 6);
    
        public ProgressCircle()
        {
            InitializeComponent();
            timerProgress = new System.Timers.Timer();
            timerProgress.Elapsed += new System.Timers.ElapsedEventHandler(timerProgress_Elapsed);
            timerProgress.Interval = 150;
            // Raises Elapsed on the control's thread, so the handler can change circleAlpha and
            // call Invalidate directly.
            timerProgress.SynchronizingObject = this;
        }

        public void StartAnimation()
        {
            pos = 3;
            timerProgress.Enabled = true;
        }

        public void StopAnimation()
        {
            timerProgress.Enabled = false;
            for(int itr = 0; itr < numberOfCircles; itr++)
            {
                circleAlpha[itr] = 0;
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            double angleItr = Math.PI * 2 / numberOfCircles;
            // For the designer's 50-pixel width the radius is 15, so dot origins span 0 to 30.
            int radius = (Width - 20) / 2;

            for (int itr = 0; itr < numberOfCircles; itr++)
            {
                Point pt = new Point((int)(Math.Cos(angleItr * itr) * radius + radius),
                                    (int)(Math.Sin(angleItr * itr) * radius + radius));
                Rectangle rc = new Rectangle(pt, circleSize);
                using (Pen pen = new Pen(Color.FromArgb(circleAlpha[itr], Color.SteelBlue)))
                {
                    e.Graphics.DrawEllipse(pen, rc);
                    e.Graphics.FillEllipse(pen.Brush, rc);
                }
            }
        }

        private void timerProgress_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Ignores ticks that arrive after StopAnimation, so the cleared dots stay dark.
            if (!timerProgress.Enabled)
            {
                return;
            }
            for (int itr = 0; itr < numberOfCircles; itr++)
            {
                circleAlpha[itr] = 20;
            }
            int iAlpha = 255;
            for (int itr = 0; itr < 5; itr++)
            {
                // With pos 3, dots 7, 6, 5, 4 and 3 get alpha 255, 200, 145, 90 and 35, and the
                // rest keep 20.
                circleAlpha[(pos + 4 - itr) % numberOfCircles] = iAlpha;
                iAlpha -= 55;
            }
            
            pos = (pos + 1) % numberOfCircles;
            Invalidate();
        }
    }
}
