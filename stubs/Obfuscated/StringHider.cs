// Stand-in for the missing runtime of the obfuscator's string hider (SG9KiyIbtdgGDf12qr, in both
// namespaces the code names). It decodes nothing: it returns the key it is given, as text.
namespace SG9KiyIbtdgGDf12qr
{
    public static class z2jc63fLkugS1X8Q9N
    {
        public static string tE1kD1vbB(int key) => key.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}

namespace calbetro.Core.emoImplementation.SG9KiyIbtdgGDf12qr
{
    public static class z2jc63fLkugS1X8Q9N
    {
        public static string tE1kD1vbB(int key) => global::SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(key);
    }
}
