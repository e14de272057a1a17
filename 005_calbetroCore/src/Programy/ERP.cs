/*
 * Integer identifiers for six ERP programs, numbered 1 to 6 without gaps or repeats.
 */
namespace calbetro.Core.Programy
{
    public class ERP
    {
        public const int SubiektGT = 1;
        public const int Nexo = 2;
        public const int WFMAG = 3;
        public const int A2C = 4;
        public const int SferaGT = 5;
        public const int Navireo = 6; 
    }
}
