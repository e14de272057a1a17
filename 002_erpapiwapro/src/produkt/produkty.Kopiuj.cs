/*
 * Works on product rows in the WAPRO database through a LINQ to SQL WaproDataContext opened on the
 * class's shared conn and enlisted in its trans, so every change here commits or rolls back with
 * the caller's transaction. It zeroes the stock of size variants, copies one product row from a
 * source warehouse into another under a fresh identifier, and looks up a product identifier by one
 * of several keys. The ARTYKUL8 methods run first and fall back to HideSizes or to the ARTYKUL
 * copy when they throw. Results come back as a bool, or as an id where 0 means failure, and ErrMsg
 * holds a message for some failures.
 */
using System;
using erp_api;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using subiekt_api.pro;
using System.Data.Linq;

namespace erp_api.wapro.produkt
{
    public partial class produkty : subiekt_api.pro.Produkt
    {

        /// <summary>
        /// Sets STAN to 0 on every ARTYKUL8 row whose catalogue index starts with this product's
        /// Tw_symbol plus "-pn", and returns true when the updates go through.
        /// </summary>
        public bool UkryjRozmiary8s ()
        {
            bool ret = true;
            try
            {
                using (var context = new WaproDataContext(conn))
                {
                    //Specifica che tutte le query sul database saranno eseguite nella transazione
                    context.Transaction = trans;
                    Table<ARTYKUL8> artykul = context.ARTYKUL8s;
                    // StartsWith matches catalogue indexes that begin with the symbol followed by "-pn".
                    // For symbol "AB12" it matches "AB12-pn-40" but not "XAB12-pn".
                    IQueryable<ARTYKUL8> query = artykul.Where(a => a.INDEKS_KATALOGOWY.StartsWith(this.Tw_symbol + "-pn"));
                    // With no matching rows the loop does nothing and the method still returns
                    // true.
                    foreach (ARTYKUL8 r in query)

                    {
                        r.STAN = 0;
                        // Changes are submitted after each row, so if a later row throws, the
                        // earlier rows' zeroed stock has already been sent within trans; whether
                        // it stays depends on how the caller ends that transaction.
                        context.SubmitChanges();
                    }
                    ret = true;
                }

            }
            catch (Exception)
            {
                // A failure here falls back to HideSizes. Callers get true if the fallback
                // worked and false otherwise.
                if (HideSizes ())
                {
                    return (true);
                }
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Copies the ARTYKUL row identified by _produkt and _magazyn into warehouse _magazynEmo
        /// under a new id from sys.IdentityTw. Names, VAT rates, indexes, purchase prices, barcode
        /// and similar descriptive fields are copied, while quantities, stock limits, promotions
        /// and dimensions are reset to 0. Returns true on success; on failure it returns false with
        /// ErrMsg set.
        /// </summary>
        public bool SkopiujRekord (
            int _produkt
            , int _magazyn
            , int _magazynEmo
            , bool _kopiujNoweId
                    , ref int _produktNowy
        )
        {
			var przelicznik = 1;
			int nowyId;
			bool ret = true;
            ARTYKUL artykulOryginalny = null;
            
            try
            {
                nowyId = sys.IdentityTw(conn, trans);
                // _produktNowy is assigned before the source row is looked up, so the caller sees
                // the new id even when the method later returns false.
                _produktNowy = nowyId;

                using (var context = new WaproDataContext(conn))
                {
                    //Specifica che tutte le query sul database saranno eseguite nella transazione
                    context.Transaction = trans;
                    artykulOryginalny = null;
				
					Table<ARTYKUL> artykul = context.ARTYKULs;
                    // Count runs first so that a missing source row gives the "not found" message
                    // instead of the exception First would throw.
                    if (
						artykul.Where(a => a.ID_ARTYKULU == _produkt && a.ID_MAGAZYNU == _magazyn).Count() > 0
					)
                        
					{
						artykul = context.ARTYKULs;
						artykulOryginalny =
							artykul.Where(a => a.ID_ARTYKULU == _produkt && a.ID_MAGAZYNU == _magazyn).First();
						if (_kopiujNoweId)
						{
							// Writing the new id into the tracked source row means the
							// SubmitChanges below also updates the original, linking it to the
							// copy through ID_ARTYKULU_PROD. Example: copying product 100 as new
							// id 250 with _kopiujNoweId true leaves both rows with
							// ID_ARTYKULU_PROD 250; with false the copy gets 100 and the original
							// is left unchanged.
							artykulOryginalny.ID_ARTYKULU_PROD = nowyId;
						}
					}
					else
					{
						this.ErrMsg = "[WAPRO] Nie znaleziono produktu do kopiowania";
						return (false);
					}
					// PRZELICZNIK_PROD is 1. AKT_CEN_PRZY_DOSTAWIE, PODLEGA_RABATOWANIU and
					// AKTYWNY_DLA_SYS_ZEW are also set to 1. GUID_ARTYKUL gets a fresh Guid, and
					// both category fields are reset to 0 rather than copied.
					ARTYKUL nowyProdukt = new ARTYKUL
                    {
                        ID_ARTYKULU = nowyId,
                        ID_MAGAZYNU = _magazynEmo,
                        ID_ARTYKULU_PROD = _kopiujNoweId ? nowyId : artykulOryginalny.ID_ARTYKULU
                        , ID_KATEGORII = 0
                        , ID_KATEGORII_TREE = 0
                        , ID_CENY_DOM = artykulOryginalny.ID_CENY_DOM
                        , ID_JEDNOSTKI = artykulOryginalny.ID_JEDNOSTKI
                        , ILOSC_EDYTOWANA = 0
                        , ZAMOWIONO = 0
                        , DO_REZERWACJI = 0
                        , ZAREZERWOWANO = 0
                        , OD_DOSTAWCOW = 0
                        , DO_ODBIORCOW = 0
                        , PLU = 0
                        , OPIS = artykulOryginalny.OPIS
                        , STAN_MINIMALNY = 0
                        , STAN_MAKSYMALNY = 0
                        , CERTYFIKAT = 0
                        , DATA_CERTYFIKATU = 0
                        , POKAZUJ_OSTRZEZENIE = 0
                        , FLAGA_STANU = 0
                        , PRZELICZNIK_PROD = przelicznik
                        , ILOSC_PROD = 0
                        , WAGA = 0
                        , WYMIAR_G = 0
                        , WYMIAR_S = 0
                        , WYMIAR_W = 0
                        , NAZWA = artykulOryginalny.NAZWA
                        , NAZWA2 = artykulOryginalny.NAZWA2
                        , NAZWA_ORYG = artykulOryginalny.NAZWA_ORYG
                        , STAN = 0
                        , RODZAJ = artykulOryginalny.RODZAJ
                        , VAT_ZAKUPU = artykulOryginalny.VAT_ZAKUPU
                        , VAT_SPRZEDAZY = artykulOryginalny.VAT_SPRZEDAZY
                        , INDEKS_KATALOGOWY = artykulOryginalny.INDEKS_KATALOGOWY
                        , INDEKS_HANDLOWY = artykulOryginalny.INDEKS_HANDLOWY
                        , CENA_ZAKUPU_NETTO = artykulOryginalny.CENA_ZAKUPU_NETTO
                        , CENA_ZAKUPU_BRUTTO = artykulOryginalny.CENA_ZAKUPU_BRUTTO
                        , C_ZAKUPU_NETTO_WAL = 0
                        , C_ZAKUPU_BRUTTO_WAL = 0
                        , AKT_CEN_PRZY_DOSTAWIE = 1
                        , PODLEGA_RABATOWANIU = 1
                        , PROMOCJA_DO = 0
                        , PROMOCJA_OD = 0
                        , PROMOCJA_RABAT = 0
                        , ZABLOKOWANY = 0
                        , WYLACZ_CENY_IND = artykulOryginalny.WYLACZ_CENY_IND
                        , ID_OPAKOWANIA_REF = 0
                        , CENA_B_KGO = 0
                        , CENA_N_KGO = 0
                        , JEST_ZDJECIE = 0
                        , AKTYWNY_DLA_SYS_ZEW = 1
                        , MIN_NARZUT = 0
                        , WYMUSZAJ_DOSTAWY = 0
                        , ID_FPROM = 0
                        , KOD_KRESKOWY = artykulOryginalny.KOD_KRESKOWY
                        , NAZWA_INTRASTAT = artykulOryginalny.NAZWA_INTRASTAT
                        , GUID_ARTYKUL = System.Guid.NewGuid()
                        , WYROZNIK = artykulOryginalny.WYROZNIK
                        , SWWKU = artykulOryginalny.SWWKU
                        , PKWIU = artykulOryginalny.PKWIU
                        , MARZOWY = 0
                        , CENA_PROMOCJI_B = 0
                        , CENA_PROMOCJI_N = 0
                        , KRAJ_POCHODZENIA = artykulOryginalny.KRAJ_POCHODZENIA
                    };
                    context.ARTYKULs.InsertOnSubmit(nowyProdukt);

                    // One SubmitChanges sends both the insert and any change to the source row
                    // within the same transaction.
                    context.SubmitChanges();
                    
                }

            }
            catch (Exception err)
            {
                ErrMsg = err.Message;
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Performs the same copy as SkopiujRekord but on ARTYKUL8, and also sets PRG_ILOSC and
        /// PRG_LOJAL to 0.
        /// </summary>
        public bool SkopiujRekord8s
        (
            int _produkt
             , int _magazyn
             , int _magazynEmo
             , bool _kopiujNoweId
                    , ref int _produktNowy
        )
        {
			var przelicznik = 1;
			int nowyId;
			bool ret = true;
            ARTYKUL8 artykulOryginalny = null;

            try
            {
                nowyId = sys.IdentityTw(conn, trans);
                _produktNowy = nowyId;

                using (var context = new WaproDataContext(conn))
                {
                    //Specifica che tutte le query sul database saranno eseguite nella transazione
                    context.Transaction = trans;
                    artykulOryginalny = null;

                    Table<ARTYKUL8> artykul = context.ARTYKUL8s;
                    if (
                        artykul.Where(a => a.ID_ARTYKULU == _produkt && a.ID_MAGAZYNU == _magazyn).Count() > 0
                    )

                    {
                        artykul = context.ARTYKUL8s;
                        artykulOryginalny = artykul.Where(a => a.ID_ARTYKULU == _produkt && a.ID_MAGAZYNU == _magazyn).First();
                        if (_kopiujNoweId)
                        {
                            artykulOryginalny.ID_ARTYKULU_PROD = nowyId;
                        }
                    }
					else
					{
						this.ErrMsg = "[WAPRO] Nie znaleziono produktu do kopiowania";
						// A missing source row returns false here without trying the ARTYKUL
						// fallback, because no exception is thrown.
						return (false);
					}
					ARTYKUL8 nowyProdukt = new ARTYKUL8
					{
						ID_ARTYKULU = nowyId,
						ID_MAGAZYNU = _magazynEmo,
						ID_ARTYKULU_PROD = _kopiujNoweId ? nowyId : artykulOryginalny.ID_ARTYKULU,
						ID_KATEGORII = 0
						 ,
						ID_KATEGORII_TREE = 0
						 ,
						ID_CENY_DOM = artykulOryginalny.ID_CENY_DOM
						 ,
						ID_JEDNOSTKI = artykulOryginalny.ID_JEDNOSTKI
						 ,
						ILOSC_EDYTOWANA = 0
						 ,
						ZAMOWIONO = 0
						 ,
						DO_REZERWACJI = 0
						 ,
						ZAREZERWOWANO = 0
						 ,
						OD_DOSTAWCOW = 0
						 ,
						DO_ODBIORCOW = 0
						 ,
						PLU = 0
						 ,
						OPIS = artykulOryginalny.OPIS
						 ,
						STAN_MINIMALNY = 0
						 ,
						STAN_MAKSYMALNY = 0
						 ,
						CERTYFIKAT = 0
						 ,
						DATA_CERTYFIKATU = 0
						 ,
						POKAZUJ_OSTRZEZENIE = 0
						 ,
						FLAGA_STANU = 0
						 ,
						PRZELICZNIK_PROD = przelicznik
						 ,
						ILOSC_PROD = 0
						 ,
						WAGA = 0
						 ,
						WYMIAR_G = 0
						 ,
						WYMIAR_S = 0
						 ,
						WYMIAR_W = 0
						 ,
						NAZWA = artykulOryginalny.NAZWA
						 ,
						NAZWA2 = artykulOryginalny.NAZWA2
						 ,
						NAZWA_ORYG = artykulOryginalny.NAZWA_ORYG
						 ,
						STAN = 0
						 ,
						RODZAJ = artykulOryginalny.RODZAJ
						 ,
						VAT_ZAKUPU = artykulOryginalny.VAT_ZAKUPU
						 ,
						VAT_SPRZEDAZY = artykulOryginalny.VAT_SPRZEDAZY
						 ,
						INDEKS_KATALOGOWY = artykulOryginalny.INDEKS_KATALOGOWY
						 ,
						INDEKS_HANDLOWY = artykulOryginalny.INDEKS_HANDLOWY
						 ,
						CENA_ZAKUPU_NETTO = artykulOryginalny.CENA_ZAKUPU_NETTO
						 ,
						CENA_ZAKUPU_BRUTTO = artykulOryginalny.CENA_ZAKUPU_BRUTTO
						 ,
						C_ZAKUPU_NETTO_WAL = 0
						 ,
						C_ZAKUPU_BRUTTO_WAL = 0
						 ,
						AKT_CEN_PRZY_DOSTAWIE = 1
						 ,
						PODLEGA_RABATOWANIU = 1
						 ,
						PROMOCJA_DO = 0
						 ,
						PROMOCJA_OD = 0
						 ,
						PROMOCJA_RABAT = 0
						 ,
						ZABLOKOWANY = 0
						 ,
						WYLACZ_CENY_IND = artykulOryginalny.WYLACZ_CENY_IND
						 ,
						ID_OPAKOWANIA_REF = 0
						 ,
						CENA_B_KGO = 0
						 ,
						CENA_N_KGO = 0
						 ,
						JEST_ZDJECIE = 0
						 ,
						AKTYWNY_DLA_SYS_ZEW = 1
						 ,
						MIN_NARZUT = 0
						 ,
						WYMUSZAJ_DOSTAWY = 0
						 ,
						ID_FPROM = 0
						 ,
						PRG_ILOSC = 0
						 ,
						PRG_LOJAL = 0
						 ,
						KOD_KRESKOWY = artykulOryginalny.KOD_KRESKOWY
						 ,
						NAZWA_INTRASTAT = artykulOryginalny.NAZWA_INTRASTAT
						 ,
						GUID_ARTYKUL = System.Guid.NewGuid()
						 ,
						WYROZNIK = artykulOryginalny.WYROZNIK
						 ,
						SWWKU = artykulOryginalny.SWWKU
						 ,
						PKWIU = artykulOryginalny.PKWIU
						 ,
						MARZOWY = 0
						 ,
						CENA_PROMOCJI_B = 0
						 ,
						CENA_PROMOCJI_N = 0
						 ,
						KRAJ_POCHODZENIA = artykulOryginalny.KRAJ_POCHODZENIA
					}
					
					;
					context.ARTYKUL8s.InsertOnSubmit(nowyProdukt);

                    context.SubmitChanges();

                }

            }
            catch (Exception)
            {
				// On any exception the copy is retried on ARTYKUL with the same arguments. That
				// call asks sys.IdentityTw again and overwrites _produktNowy, so the caller gets
				// the id from the second call. This method does not put the exception's message in
				// ErrMsg; if the fallback also fails, ErrMsg holds whatever SkopiujRekord set.
				if (SkopiujRekord( _produkt, _magazyn, _magazynEmo, _kopiujNoweId, ref _produktNowy))
				{
					return (true);
				}
				ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Returns the ID_ARTYKULU of the first ARTYKUL row in warehouse _magazynID that matches
        /// the key chosen by _szukajPo, or 0 when nothing matches or anything fails.
        /// </summary>
        public int FindProduct(string _symbolProduktu, int _magazynID, string _PN = "", string _KodKreskowy = "", string _szukajPo = "")
        {
            int retVal = 0;
            string cmd = "";
            object[] args = new object[0];
            try
            {
                using (var context = new WaproDataContext(conn))
                {
                    //Specifica che tutte le query sul database saranno eseguite nella transazione
                    context.Transaction = trans;
					// Switches the session to year-month-day before the query and back to
					// day-month-year after it. The reset runs even if the query throws, so later
					// commands on the same connection do not keep YMD.
					context.ExecuteCommand ("SET DATEFORMAT YMD");
					try
					{
					// "price" and "allegro2" match INDEKS_KATALOGOWY against the symbol alone.
					// "stock" and "allegro" match it against the symbol, a hyphen and _PN, so
					// symbol "AB12" with _PN "40" looks for "AB12-40". "ean" matches KOD_KRESKOWY.
					if (_szukajPo == "price")
                    {
                        // The {0} and {1} placeholders are handed to ExecuteQuery, which sends
                        // args as SQL parameters rather than splicing them into the command text.
                        cmd =
                            "select ID_ARTYKULU from ARTYKUL" +
                            " where ID_MAGAZYNU={0} and INDEKS_KATALOGOWY={1}";
                        args = new object[] { _magazynID, _symbolProduktu };
                    }
                    else if (_szukajPo == "stock")
                    {
                        cmd =
                            "select ID_ARTYKULU from ARTYKUL" +
                            " where ID_MAGAZYNU={0} and INDEKS_KATALOGOWY={1}";
                        args = new object[] { _magazynID, _symbolProduktu + "-" + _PN };

                    }
                    else if (_szukajPo == "ean")
                    {
                        cmd =
                            "select ID_ARTYKULU from ARTYKUL" +
                            " where ID_MAGAZYNU={0} and KOD_KRESKOWY={1}";
                        args = new object[] { _magazynID, _KodKreskowy ?? "" };

                    }
                    else if (_szukajPo == "allegro")
                    {
                        cmd =
                            "select ID_ARTYKULU from ARTYKUL" +
                            " where ID_MAGAZYNU={0} and INDEKS_KATALOGOWY={1}";
                        args = new object[] { _magazynID, _symbolProduktu + "-" + _PN };

                    }
                    else if ( _szukajPo == "allegro2" )
                    {
                        cmd =
                            "select ID_ARTYKULU from ARTYKUL" +
                            " where ID_MAGAZYNU={0} and INDEKS_KATALOGOWY={1}";
                        args = new object[] { _magazynID, _symbolProduktu ?? "" };

                    }

                    // First throws on an empty result, and the outer catch turns that into 0. Any
                    // other _szukajPo, including the default empty string, leaves cmd empty, so
                    // the query fails and ends the same way. The column comes back as decimal and
                    // is narrowed to int.
                    decimal idArtykulu = (decimal)(context.ExecuteQuery<decimal>(cmd, args)).First();
					retVal = (int)idArtykulu;
					}
					finally
					{
					context.ExecuteCommand ("SET DATEFORMAT DMY");
					}
                }
            }
            catch
            {
                // 0 serves as the "not found" value, so callers cannot tell a missing product from
                // a database error.
                retVal = 0;
            }

            return retVal;
        }
    }
	
}
