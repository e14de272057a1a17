// Stand-in for Telerik.WinControls.UI.RadPanel: a panel holding other controls.
namespace Telerik.WinControls.UI
{
    public class RadPanel : RadControl
    {
    }
}
