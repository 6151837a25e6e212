// Stand-in for the CircularProgressBar package (and the WinFormAnimation enum that it takes): a progress bar
// with the properties that MensagemForm.Designer.cs sets; it draws as a plain WinForms ProgressBar.
using System.Drawing;
using System.Windows.Forms;

namespace WinFormAnimation
{
    public enum KnownAnimationFunctions { Liner }
}

namespace CircularProgressBar
{
    public class CircularProgressBar : ProgressBar
    {
        public CircularProgressBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// These only store values here; the package paints its ring from them.
        /// </summary>
        public WinFormAnimation.KnownAnimationFunctions AnimationFunction { get; set; }
        public int AnimationSpeed { get; set; }
        public Color InnerColor { get; set; }
        public int InnerMargin { get; set; }
        public int InnerWidth { get; set; }
        public Color OuterColor { get; set; }
        public int OuterMargin { get; set; }
        public int OuterWidth { get; set; }
        public Color ProgressColor { get; set; }
        public int ProgressWidth { get; set; }
        public Font SecondaryFont { get; set; }
        public int StartAngle { get; set; }
        public Color SubscriptColor { get; set; }
        public Padding SubscriptMargin { get; set; }
        public string SubscriptText { get; set; }
        public Color SuperscriptColor { get; set; }
        public Padding SuperscriptMargin { get; set; }
        public string SuperscriptText { get; set; }
        public Padding TextMargin { get; set; }
    }
}
