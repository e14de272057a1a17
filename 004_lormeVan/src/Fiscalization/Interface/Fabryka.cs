/*
 * Maps an integer producer code to a new IKasa implementation, so callers pick a receipt-printer
 * driver by number and then use it only through the interface.
 */
namespace lormeVan.Fiscalization.Interface
{
    public class Fabryka
    {
        public static IKasa MakeReceipt(int producent)
        {
            IKasa Drukarka = null;

            switch (producent)
            {
                case 2:
                    Drukarka = new Elzab();
                    break;

                case 1:
                    Drukarka = new Posnet();
                    break;

                case 3:
                    Drukarka = new Novitius();
                    break;

                // Any other code, such as 0 or a negative number, falls back to Brak, so the
                // result is never null.
                default:
                    Drukarka = new Brak();
                    break;

            }
            return Drukarka;
        }
    }
}
