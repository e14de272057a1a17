using System.Drawing;

namespace mellaZo.Properties
{
    /// <summary>
    /// The program's images. The pictures themselves did not come with the source, so each
    /// entry is a blank 16x16 placeholder of its own.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Pusty()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap ac0063_16 { get { return Pusty(); } }
        internal static Bitmap mały_excel { get { return Pusty(); } }
        internal static Bitmap webservice_produkty { get { return Pusty(); } }
        internal static Bitmap wielkości_xml { get { return Pusty(); } }
    }
}
