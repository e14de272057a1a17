/*
 * Links a product to a manufacturer entity and to a category feature through the shared `Conn`
 * handle, and reports save failures through `ErrMsg` and a false result. `DodajProducenta` finds
 * or creates a company by short name, switches to a separately signed company when that name
 * already belongs to a supplier firm, then adds it as a supplier and sets it as producer.
 * `DodajKategorie` resolves a feature either through a configured SQL query or by matching an
 * "NR-" marker with `PasujeKategoria`, attaches it once and saves the product.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using lormeVan.Get.Query;
using lormeVan.Set.Produkty;
using InsERT.Moria.Asortymenty;
using InsERT.Moria.Klienci;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using InsERT.Mox.Validation;

namespace lormeVan.Set.Produkty;

    public partial class Nexo : iProdukty
{
    /// <summary>
    /// An empty name, or one containing "inny" in any letter case, skips all work and returns true.
    /// </summary>
    private bool DodajProducenta(IAsortyment jestTowar, string Producent)
    {
        var sukces = true;
        if (Producent != string.Empty)
            if (!Producent.ToLower().Contains("inny"))
            {
                var producentS = Producent;
                var podmioty = ((Uchwyt)Conn).PodajObiektTypu<IPodmioty>();

                // The lookup compares short names exactly, so letter case must match.
                var podmiot = podmioty.Dane.Wszystkie()
                    .Where(a => a.NazwaSkrocona == producentS)
                    .FirstOrDefault();

                if (podmiot == null)
                {
                    // A missing company is created and numbered, and after a successful save it is
                    // fetched again from the data source. On failure `podmiot` stays null,
                    // `ErrMsg` keeps only the last member error key, and the method later returns
                    // false.
                    var oPodmiot = ((Uchwyt)Conn).PodajObiektTypu<Podmioty>().UtworzFirme();
                    oPodmiot.NadajNumer();

                    oPodmiot.Dane.NazwaSkrocona = producentS;
                    if (!oPodmiot.Zapisz())
                    {
                        foreach (ITypedDataErrorInfo blad in oPodmiot.Bledy)
                        foreach (var me in blad.MemberErrors)
                        {
                            ErrMsg = $"{Producent} - {me.Key}";
                            sukces = false;
                        }
                    }
                    else
                    {
                        podmiot = podmioty.Dane.Wszystkie()
                            .Where(a => a.NazwaSkrocona == producentS)
                            .FirstOrDefault();
                    }
                }

                #region MYSL nie bardzo sie przyda

                var czyDostawca = false;

                // Any exception while reading suppliers is swallowed and leaves `czyDostawca`
                // false. The loop only checks firms, and compares their short names ignoring case.
                try
                {
                    if (jestTowar.Dane.Dostawcy().Count() > 0)
                        if (jestTowar.Dane.Dostawcy().Where(a => a.Podmiot.Rodzaj == TypPodmiotu.Firma).Count() > 0)
                            foreach (var dd in jestTowar.Dane.Dostawcy().Where(a => a.Podmiot.Rodzaj == TypPodmiotu.Firma))
                                if (dd.Podmiot.NazwaSkrocona.ToLower() == producentS.ToLower())
                                {
                                    czyDostawca = true;
                                    break;
                                }
                }
                catch (Exception)
                {
                }

                #endregion

                // When the name already belongs to a supplier, a distinct company is used, marked
                // by a lowercased full signature. For example, "Acme" gives "Producent: acme", and
                // this replaces the company found above.
                if (czyDostawca)
                {
                    var producentPR = $"Producent: {producentS.ToLower()}";
                    podmiot = podmioty.Dane.Wszystkie()
                        .Where(a => a.NazwaSkrocona.ToLower() == producentS.ToLower() &&
                                    a.Sygnatura.PelnaSygnatura == producentPR).FirstOrDefault();

                    if (podmiot == null)
                    {
                        var oPodmiot = ((Uchwyt)Conn).PodajObiektTypu<Podmioty>().UtworzFirme();
                        oPodmiot.Dane.Sygnatura.PelnaSygnatura = producentPR;

                        oPodmiot.Dane.NazwaSkrocona = producentS;

                        if (!oPodmiot.Zapisz())
                        {
                            foreach (ITypedDataErrorInfo blad in oPodmiot.Bledy)
                            foreach (var me in blad.MemberErrors)
                            {
                                ErrMsg = $"{Producent} - {me.Key}";
                                sukces = false;
                            }
                        }
                        else
                        {
                            podmiot = podmioty.Dane.Wszystkie()
                                .Where(a => a.NazwaSkrocona.ToLower() == producentS.ToLower() &&
                                            a.Sygnatura.PelnaSygnatura == producentPR).FirstOrDefault();
                        }
                    }
                }

                // With no company found or saved, the product is left unchanged.
                if (podmiot == null) return sukces;

                // The company is added as a supplier only when no supplier has exactly this short
                // name, and the product is saved right after that addition.
                if (jestTowar.Dane.Dostawcy().Where(a => a.Podmiot.NazwaSkrocona == producentS).Count() == 0)
                {
                    jestTowar.Dostawcy.Dodaj(podmiot, null, null);
                    jestTowar.Zapisz();
                }

                // The producer assignment is not followed by a save inside this method.
                jestTowar.Producent.Ustaw(podmiot, null, null);
                podmiot = null;
                podmioty = null;
            }

        return sukces;
    }

    /// <summary>
    /// Unlike `DodajProducenta`, this method clears `ErrMsg` before starting.
    /// </summary>
    private bool DodajKategorie(IAsortyment jestTowar, int kategoria, int idProgram, int idUstawienia,
        bool nowaKategoria)
    {
        ErrMsg = string.Empty;
        var sukces = true;
        if (nowaKategoria)
        {
            int idCechy = 0;

            using (var connection = new SqlConnection(Konfiguracja.ConnString))
            {
                connection.Open();

                // The configured query text gets `kategoria` as {0} and `idUstawienia` as {1}. Its
                // scalar result is parsed into `idCechy`, and a null or non-integer result leaves
                // it at 0.
                using (var command =
                       new SqlCommand(
                           string.Format(ConfigurationManager.GetWartosc(idProgram, "IdCechaAsortymentu"), kategoria,
                               idUstawienia), connection))
                {
                    var res = command.ExecuteScalar();

                    if (res != null) int.TryParse(res.ToString(), out idCechy);
                }

                connection.Close();
            }


            var jestCecha = ((Uchwyt)Conn).PodajObiektTypu<ICechyAsortymentu>();
            CechaAsortymentu cecha = null;

            // When no feature has this id, `cecha` stays null, but the product is still saved
            // below.
            if (jestCecha.Dane.Wszystkie().Where(a => a.Id == idCechy).Count() > 0)
                cecha = jestCecha.Dane.Wszystkie().Where(a => a.Id == idCechy).First();

            if (cecha != null)
                if (jestTowar.Dane.Cechy.Where(a => a.Id == cecha.Id).Count() == 0)
                    jestTowar.Dane.Cechy.Add(cecha);

            // Error keys are concatenated with no separator between them.
            if (!jestTowar.Zapisz())
            {
                foreach (ITypedDataErrorInfo blad in jestTowar.Bledy)
                foreach (var me in blad.MemberErrors)
                    ErrMsg += $"{me.Key}";
                sukces = false;
            }
        }
        else
        {
            // For example, kategoria 12 gives "NR-12". A name matches when it contains this text
            // not followed by a digit, so "NR-123" does not match, and the first hit is taken.
            var kategoriaString = $"NR-{kategoria}";
            var jestCecha = ((Uchwyt)Conn).PodajObiektTypu<ICechyAsortymentu>();
            // The `Contains` filter narrows the set before `AsEnumerable`. The regex check then
            // runs in memory on what remains.
            CechaAsortymentu cecha = jestCecha.Dane.Wszystkie().Where(a => a.Nazwa.Contains(kategoriaString)).AsEnumerable()
                .FirstOrDefault(a => PasujeKategoria(a.Nazwa, kategoriaString));

            if (cecha != null)
                if (jestTowar.Dane.Cechy.Where(a => PasujeKategoria(a.Nazwa, kategoriaString)).Count() == 0)
                    jestTowar.Dane.Cechy.Add(cecha);

            if (!jestTowar.Zapisz())
            {
                foreach (ITypedDataErrorInfo blad in jestTowar.Bledy)
                foreach (var me in blad.MemberErrors)
                    ErrMsg += $"{me.Key}";
                sukces = false;
            }
        }

        return sukces;
    }

    /// <summary>
    /// The name holds the category marker (e.g. "NR-12" or "[EMO-12") not followed by another
    /// digit, so "NR-123" does not match "NR-12".
    /// </summary>
    internal static bool PasujeKategoria(string nazwa, string kategoriaString)
    {
        // The match is case-sensitive and may start anywhere in the name, so "XNR-12" also
        // matches. A null name returns false.
        return nazwa != null && Regex.IsMatch(nazwa, Regex.Escape(kategoriaString) + @"(?!\d)");
    }
}
