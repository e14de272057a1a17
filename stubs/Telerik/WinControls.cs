// Stand-in for the Telerik UI for WinForms base types (Telerik.WinControls: RadElement, RadControl,
// Enumerations.WaitingBarStyles, Data.NotifyCollectionChangedAction, Themes.Windows8Theme), built on
// System.Windows.Forms. Only the members the forms call.
using System.ComponentModel;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>A visual element of a Telerik control (named, drawn by its owner).</summary>
    public class RadElement
    {
        public string Name { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
        public TextRenderingHint DisabledTextRenderingHint { get; set; }
        public bool UseCompatibleTextRendering { get; set; }
    }

    /// <summary>Base of the Telerik controls: a scrollable control with a theme name.</summary>
    public class RadControl : ScrollableControl, ISupportInitialize
    {
        public string ThemeName { get; set; }
        public bool EnableGestures { get; set; }

        public virtual void BeginInit() { SuspendLayout(); }

        public virtual void EndInit() { ResumeLayout(false); }
    }
}

namespace Telerik.WinControls.Enumerations
{
    public enum WaitingBarStyles { Indeterminate, Throbber, Dash, LineRing, SegmentedRing, DotsRing, DotsLine, DotsSpinner, FadingRing, DotsFountain, Dots }
}

namespace Telerik.WinControls.Data
{
    public enum NotifyCollectionChangedAction { Add, Remove, Replace, Move, Reset, Batch, ItemChanging, ItemChanged }
}

namespace Telerik.WinControls.Themes
{
    /// <summary>The Windows 8 theme component: placing it on a form makes the "Windows8" theme name available.</summary>
    public class Windows8Theme : Component
    {
        public string ThemeName { get { return "Windows8"; } }
    }
}
