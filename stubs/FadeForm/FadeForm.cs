// Stand-in for FadeForm.FadeForm (third-party base Form of the Landedor forms, not served by NuGet):
// a Form that, once shown, steps its Opacity toward TargetOpacity. Only what 004 calls.
using System;
using System.Windows.Forms;

namespace FadeForm
{
    public class FadeForm : Form
    {
        private readonly Timer _fadeTimer = new Timer();
        private double _targetOpacity = 1D;

        public FadeForm()
        {
            _fadeTimer.Interval = 20;
            _fadeTimer.Tick += FadeTimer_Tick;
        }

        /// <summary>The opacity the form fades to after it is shown.</summary>
        public double TargetOpacity
        {
            get { return _targetOpacity; }
            set
            {
                _targetOpacity = value;
                if (Visible) _fadeTimer.Start();
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            _fadeTimer.Start();
        }

        private void FadeTimer_Tick(object sender, EventArgs e)
        {
            double step = 0.1;
            double diff = _targetOpacity - Opacity;
            if (Math.Abs(diff) <= step)
            {
                Opacity = _targetOpacity;
                _fadeTimer.Stop();
            }
            else
            {
                Opacity += diff > 0 ? step : -step;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _fadeTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
