/*
 * Prepares a warehouse article record for a product from the inherited Tw_ fields, through a LINQ
 * to SQL context on the class's connection and transaction. A name longer than 40 characters is
 * split into two name fields. A catalogue symbol longer than 20 characters is rejected. The other
 * columns get fixed defaults. The result is a bool, and any exception message goes into ErrMsg.
 */
using System;
using System.Data.SqlClient;
using subiekt_api.pro;

using System.Data.Linq;

namespace erp_api.wapro.produkt
{
    public partial class produkty : Produkt
    {

        #region SQL

        public bool MellaZoAktualizujRekordNaMagazyn(int _NumerNaMagazynie, int _MagazynID)
		{

			int _przelicznik = 1;
			bool status = true;

			try
			{
				using (WaproDataContext db = new WaproDataContext(conn))
				{
					db.Transaction = trans;
					// Runs the SQL text held in Const.zero before any other work. The text in
					// Const.dbo runs after SubmitChanges, so the two commands surround the
					// changes.
					db.ExecuteCommand(Const.zero);

                    string _nazwa = string.Empty;
					string _nazwa2 = string.Empty;

                    if (Tw_nazwa.Length > 40)
					{
						int il = 0;
						// A word cut at the 40-character boundary ends up last in slowaDo40, which is
						// why the loop below skips the final element.
						string[] slowaDo40 = Tw_nazwa.Substring(0, 40).Split(' ');
                        string[] slowa = Tw_nazwa.Split(' ');

                        // Only the complete words of the 40-character prefix go into the first
                        // name, each formatted with Const.nazwa, and il counts them. Example: if
                        // the prefix splits into 6 pieces, the first 5 words go to _nazwa, and the
                        // words of the full name from index 5 onward, including the cut word in
                        // full, go to _nazwa2. If the prefix has no space, il stays 0 and every
                        // word goes to _nazwa2.
                        for (int i = 0; i < slowaDo40.Length - 1; i++)
						{
							_nazwa += string.Format(Const.nazwa, slowaDo40[i]);
							il++;
						}

						for (int j = 0; j < slowa.Length; j++)
						{
							if (j >= il)
							{
								_nazwa2 += string.Format(Const.nazwa, slowa[j]);
							}
						}
					}
					else
					{
						_nazwa = Tw_nazwa;
					}

					// The symbol is checked after the name split and before the record is built.
					// Returning here skips SubmitChanges and the Const.dbo command.
					if (Tw_symbol.Length > 20)
					{
						ErrMsg = string.Format(Const.Tw_symbol, Tw_symbol, Tw_symbol.Length);
						return false;
					}
					
					// Most counters, currency prices and flags start at 0. The full original name
					// is kept in both NAZWA_ORYG and NAZWA_INTRASTAT, and the trade index and the
					// producer index both take Tw_dostsymbol.
					ARTYKUL84 _noweArt = new ARTYKUL84() { ID_ARTYKULU = _NumerNaMagazynie,
													   ID_MAGAZYNU = _MagazynID,
													   ID_KATEGORII = tw_IdKategorii,
													   ID_KATEGORII_TREE = Tw_IdKategoriiTree,
													   ID_CENY_DOM = tw_IdCenyDom,
													   ID_JEDNOSTKI = unitId,
													   ILOSC_EDYTOWANA = 0,
													   ZAMOWIONO = 0,
													   DO_REZERWACJI = 0,
													   ZAREZERWOWANO = 0,
													   OD_DOSTAWCOW = 0,
													   DO_ODBIORCOW = 0,
													   PLU = 0,
													   OPIS = Tw_charakter,
													   STAN_MINIMALNY = 0,
													   STAN_MAKSYMALNY = 0,
													   CERTYFIKAT = 0,
													   DATA_CERTYFIKATU = 0,
													   POKAZUJ_OSTRZEZENIE = 0,
													   FLAGA_STANU = 0,
													   PRZELICZNIK_PROD = _przelicznik,
													   ILOSC_PROD = 0,
													   WAGA = Tw_masa,
													   WYMIAR_G = 0,
													   WYMIAR_S = 0,
													   WYMIAR_W = 0,
													   NAZWA = _nazwa,
													   NAZWA2 = _nazwa2,
													   NAZWA_ORYG = Tw_nazwa,
													   STAN = 0,
													   RODZAJ = tw_RodzajSlownie,
													   VAT_ZAKUPU = Tw_idvatzak.ToString(),
													   VAT_SPRZEDAZY = Tw_idvatsp.ToString(),
													   INDEKS_KATALOGOWY = Tw_symbol,
													   INDEKS_HANDLOWY = Tw_dostsymbol,
													   INDEKS_PRODUCENTA = Tw_dostsymbol,
													   CENA_ZAKUPU_NETTO = tw_cena_zakupu_netto,
													   CENA_ZAKUPU_BRUTTO = tw_cena_zakupu_brutto,
													   C_ZAKUPU_NETTO_WAL = 0,
													   C_ZAKUPU_BRUTTO_WAL = 0,
													   AKT_CEN_PRZY_DOSTAWIE = 1,
													   PODLEGA_RABATOWANIU = 1,
													   PROMOCJA_DO = 0,
													   PROMOCJA_OD = 0,
													   PROMOCJA_RABAT = 0,
													   ZABLOKOWANY = 0,
													   WYLACZ_CENY_IND = Const.zero,
													   ID_OPAKOWANIA_REF = 0,
													   CENA_B_KGO = 0,
													   CENA_N_KGO = 0,
													   JEST_ZDJECIE = 0,
													   AKTYWNY_DLA_SYS_ZEW = 1,
													   MIN_NARZUT = 0,
													   WYMUSZAJ_DOSTAWY = 0,
													   ID_FPROM = 0,
													   PRG_ILOSC = 0,
													   PRG_LOJAL = 0,
													   KOD_KRESKOWY = string.Empty,
													   NAZWA_INTRASTAT = Tw_nazwa,
													   GUID_ARTYKUL = Guid.NewGuid(),
													   WYROZNIK = distinguisher,
													   SWWKU = Tw_sww,
													   PKWIU = Tw_pkwiu,
													   MARZOWY = 0,
													   CENA_PROMOCJI_B = 0,
													   CENA_PROMOCJI_N = 0,
													   KRAJ_POCHODZENIA = Const.twPochodzenie,
												};

					db.SubmitChanges();
					db.ExecuteCommand(Const.dbo);
				}
			}
			catch (Exception ex)
			{
                ErrMsg = ex.Message;
				status = false;
			}

			return status;
		}

        #endregion

    }
}
