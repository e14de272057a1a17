namespace calbetro.Core
{
    /// <summary>
    /// The gettext helper: marks a text for translation. No translation catalogue ships with the
    /// program, so the text comes back as given.
    /// </summary>
    public static partial class __
    {
        public static string gettext(string text)
        {
            return text;
        }
    }
}
