// Stand-in for Telerik.WinControls.UI.RadForm (part): the form takes part in the designer's
// BeginInit/EndInit bracket (ISupportInitialize) the way the themed form does.
using System.ComponentModel;

namespace Telerik.WinControls.UI
{
    public partial class RadForm : ISupportInitialize
    {
        public void BeginInit() { SuspendLayout(); }

        public void EndInit() { ResumeLayout(false); }
    }
}
