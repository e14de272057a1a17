// Stand-in for the Navireo COM automation (the InsERT interop namespace): the login call as the
// interop names it (the operator passed as a variant) and the kinds of goods (TowarRodzajEnum) the
// kit assembly compares with. The login keeps the server, database and operator as Zaloguj does.
using System;

namespace InsERT
{
    /// <summary>The kind of goods: goods, service, returnable packaging, kit.</summary>
    public enum TowarRodzajEnum
    {
        gtaTowarRodzajTowar = 1,
        gtaTowarRodzajUsluga = 2,
        gtaTowarRodzajOpakowanieZwrotne = 4,
        gtaTowarRodzajKomplet = 8
    }

    public partial class Navireo
    {
        /// <summary>Logs in with the operator given as a variant (its id).</summary>
        public void Zaloguj(string serwer, AutentykacjaEnum autentykacja, string uzytkownik, string haslo, string baza,
            string serwerKonfiguracji, string bazaKonfiguracji, AutentykacjaEnum autentykacjaKonfiguracji, object operatorId, string operatorHaslo)
        {
            Zaloguj(serwer, autentykacja, uzytkownik, haslo, baza, serwerKonfiguracji, bazaKonfiguracji, autentykacjaKonfiguracji,
                Convert.ToInt32(operatorId), operatorHaslo);
        }
    }
}
