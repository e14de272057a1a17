// Stand-in for Telerik.WinControls.UI.RadForm (a themed form) on System.Windows.Forms.Form.
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public partial class RadForm : Form
    {
        private readonly RootRadElement rootElement = new RootRadElement();

        public string ThemeName { get; set; }

        /// <summary>The form's root element; its shape settings apply to the whole window.</summary>
        public RootRadElement RootElement { get { return rootElement; } }
    }

    public class RootRadElement : RadElement
    {
        public bool ApplyShapeToControl { get; set; }
    }
}
