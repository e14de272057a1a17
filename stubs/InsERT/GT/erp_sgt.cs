// Stand-in for the Subiekt GT main window host the GT order writer opens (on its STA thread)
// before it writes bundles and transfers: it records that the window is open on that thread.
public static partial class erp_sgt
{
    [System.ThreadStatic] private static bool otwarte;

    /// <summary>True when startMainWindow ran on the calling thread.</summary>
    public static bool Otwarte => otwarte;

    /// <summary>Opens the GT main window on the calling (STA) thread.</summary>
    public static void startMainWindow()
    {
        otwarte = true;
    }
}
