/*
 * Updates and looks up article rows through a WaproDataContext, using this product's Tw_ and tw_
 * fields as the values. Zmien writes every mapped field to the matching ARTYKUL8s row. If that
 * attempt fails for any reason, it repeats the write against the ARTYKULs row. ZmienSklep and
 * ZmienOpis each change one column of the ARTYKUL8s row. The znajdzTowar methods return an article
 * id found by catalog index, optionally trade index, and warehouse, or -1. Each method opens its
 * own context on the shared conn, and all but ZmienSklep attach the shared trans before using it.
 */
using System;
using System.Linq;

namespace erp_api.wapro.produkt
{
    public partial class produkty : subiekt_api.pro.Produkt
    {
        /// <summary>
        /// Returns true when either attempt saves the row. After a failed retry, ErrMsg holds the
        /// retry's message. bezCenyZakupu only affects the first attempt: when true, the purchase
        /// prices stay as stored there, while the second attempt writes them regardless.
        /// </summary>
        public bool Zmien(bool bezCenyZakupu = false)
        {
            var wynik = true;
            try
            {
                using WaproDataContext waproDataContext = new WaproDataContext(conn);
                waproDataContext.Transaction = trans;
                // A decoded command runs on the transaction before the row is changed, and a
                // second decoded command runs after SubmitChanges, both inside the same try.
                waproDataContext.ExecuteCommand(StringDecoder.StringTable.Decode(unchecked(-1700397129 + 2044608945) ^ 344222360));
                var nazwa = string.Empty;
                var nazwa2 = string.Empty;
                // Names over 40 characters are split at a word boundary. The first 40 characters
                // are split on spaces and the last piece is dropped, since it may be a cut word.
                // Those pieces go to nazwa. Every word of the full name from that index on goes to
                // nazwa2. For example, if the first 40 characters split into 5 pieces, words 0 to 3
                // go to NAZWA and words 4 onward go to NAZWA2. A name of 40 characters or fewer
                // stays whole in NAZWA, and NAZWA2 is empty.
                if (Tw_nazwa.Length > 40)
                {
                    var liczbaSlow = 0;
                    // Substring(0, 40) cannot throw here, because the length check above
                    // guarantees at least 41 characters.
                    var slowaDo40 = Tw_nazwa.Substring(0, 40).Split(' ');
                    var slowa = Tw_nazwa.Split(' ');
                    // The loop stops one short of slowaDo40.Length, so liczbaSlow ends as that
                    // length minus one, which is the first index in slowa copied into nazwa2.
                    for (var i = 0; i < slowaDo40.Length - 1; i++)
                    {
                        nazwa += string.Format(StringDecoder.StringTable.Decode(1913665599 ^ 1913651565), slowaDo40[i]);
                        liczbaSlow++;
                    }
                    for (var j = 0; j < slowa.Length; j++)
                    {
                        if (j >= liczbaSlow)
                        {
                            nazwa2 += string.Format(StringDecoder.StringTable.Decode(1957240084 >> 6 ^ 30580006), slowa[j]);
                        }
                    }
                }
                else
                {
                    nazwa = Tw_nazwa;
                }
                // Single throws when no row or more than one row has this id. The exception lands
                // in the catch below and sends control to the fallback write.
                var aRTYKUL = waproDataContext.ARTYKUL8s.Single(arty => arty.ID_ARTYKULU == Tw_id);
                if (aRTYKUL != null)
                {
                    aRTYKUL.ID_MAGAZYNU = Tw_IdMagazynu;
                    aRTYKUL.ID_ARTYKULU_PROD = tw_IdProd;
                    // Category ids are only overwritten when positive, so zero or a negative value
                    // keeps whatever category the row already has.
                    if (tw_IdKategorii > 0m)
                    {
                        aRTYKUL.ID_KATEGORII = tw_IdKategorii;
                    }
                    if (tw_IdKategoriiTree > 0m)
                    {
                        aRTYKUL.ID_KATEGORII_TREE = tw_IdKategoriiTree;
                    }
                    aRTYKUL.ID_CENY_DOM = tw_IdCenyDom;
                    aRTYKUL.ID_JEDNOSTKI = unitId;
                    aRTYKUL.NAZWA = nazwa;
                    aRTYKUL.NAZWA2 = nazwa2;
                    aRTYKUL.NAZWA_ORYG = Tw_nazwa;
                    // The VAT ids are stored in their string form.
                    aRTYKUL.VAT_ZAKUPU = Tw_idvatzak.ToString();
                    aRTYKUL.VAT_SPRZEDAZY = Tw_idvatsp.ToString();
                    aRTYKUL.INDEKS_KATALOGOWY = Tw_symbol;
                    aRTYKUL.INDEKS_HANDLOWY = Tw_dostsymbol;
                    aRTYKUL.NAZWA_INTRASTAT = Tw_nazwa;
                    aRTYKUL.OPIS = Tw_charakter;
                    if (!bezCenyZakupu)
                    {
                        aRTYKUL.CENA_ZAKUPU_NETTO = tw_cena_zakupu_netto;
                        aRTYKUL.CENA_ZAKUPU_BRUTTO = tw_cena_zakupu_brutto;
                    }
                    aRTYKUL.SWWKU = Tw_sww;
                    aRTYKUL.PKWIU = Tw_pkwiu;
                    // WYROZNIK takes the distinguisher field, the only mapped value here without a
                    // Tw_ or tw_ prefix.
                    aRTYKUL.WYROZNIK = distinguisher;
                    aRTYKUL.WAGA = Tw_masa;
                    aRTYKUL.PRODUCENT = tw_ProducentNazwa;
                    // Nothing reaches the database until SubmitChanges; an exception from it also
                    // counts as a failed first attempt.
                    waproDataContext.SubmitChanges();
                }
                else
                {
                    wynik = false;
                    // The message is a decoded prefix with the article id appended.
                    ErrMsg = StringDecoder.StringTable.Decode(unchecked(2095458588 - -1490711677) ^ -708794445) + Tw_id;
                }
                waproDataContext.ExecuteCommand(StringDecoder.StringTable.Decode(-71868776 ^ -71863646));
            }
            catch (Exception ex)
            {
                // Any exception marks the first attempt as failed and stores its message, which
                // stays in ErrMsg unless the retry succeeds.
                wynik = false;
                ErrMsg = ex.Message;
            }
            if (!wynik)
            {
                // Reset so that only the second attempt's outcome decides the return value.
                wynik = true;
                try
                {
                    using WaproDataContext waproDataContext2 = new WaproDataContext(conn);
                    waproDataContext2.Transaction = trans;
                    waproDataContext2.ExecuteCommand(StringDecoder.StringTable.Decode(-499548079 ^ -499536991));
                    var nazwa = string.Empty;
                    var nazwa2 = string.Empty;
                    // The same 40-character word split as in the first attempt, recomputed inside
                    // this context.
                    if (Tw_nazwa.Length > 40)
                    {
                        var liczbaSlow = 0;
                        var slowaDo40 = Tw_nazwa.Substring(0, 40).Split(' ');
                        var slowa = Tw_nazwa.Split(' ');
                        for (var k = 0; k < slowaDo40.Length - 1; k++)
                        {
                            nazwa += string.Format(StringDecoder.StringTable.Decode(~2064522744 ^ -2064524459), slowaDo40[k]);
                            liczbaSlow++;
                        }
                        for (var l = 0; l < slowa.Length; l++)
                        {
                            if (l >= liczbaSlow)
                            {
                                nazwa2 += string.Format(StringDecoder.StringTable.Decode(1520361735 << 6 ^ -1481082734), slowa[l]);
                            }
                        }
                    }
                    else
                    {
                        nazwa = Tw_nazwa;
                    }
                    // The retry queries ARTYKULs instead of ARTYKUL8s, with the same id.
                    var aRTYKUL3 = waproDataContext2.ARTYKULs.Single(arty => arty.ID_ARTYKULU == Tw_id);
                    if (aRTYKUL3 != null)
                    {
                        aRTYKUL3.ID_MAGAZYNU = Tw_IdMagazynu;
                        aRTYKUL3.ID_ARTYKULU_PROD = tw_IdProd;
                        if (tw_IdKategorii > 0m)
                        {
                            aRTYKUL3.ID_KATEGORII = tw_IdKategorii;
                        }
                        if (tw_IdKategoriiTree > 0m)
                        {
                            aRTYKUL3.ID_KATEGORII_TREE = tw_IdKategoriiTree;
                        }
                        aRTYKUL3.ID_CENY_DOM = tw_IdCenyDom;
                        aRTYKUL3.ID_JEDNOSTKI = unitId;
                        aRTYKUL3.NAZWA = nazwa;
                        aRTYKUL3.NAZWA2 = nazwa2;
                        aRTYKUL3.NAZWA_ORYG = Tw_nazwa;
                        aRTYKUL3.VAT_ZAKUPU = Tw_idvatzak.ToString();
                        aRTYKUL3.VAT_SPRZEDAZY = Tw_idvatsp.ToString();
                        aRTYKUL3.INDEKS_KATALOGOWY = Tw_symbol;
                        aRTYKUL3.INDEKS_HANDLOWY = Tw_dostsymbol;
                        // Only this fallback write sets KOD_KRESKOWY, from Tw_kodtowaru.
                        aRTYKUL3.KOD_KRESKOWY = Tw_kodtowaru;
                        aRTYKUL3.NAZWA_INTRASTAT = Tw_nazwa;
                        aRTYKUL3.OPIS = Tw_charakter;
                        // The purchase prices are written unconditionally here, even when
                        // bezCenyZakupu is true.
                        aRTYKUL3.CENA_ZAKUPU_NETTO = tw_cena_zakupu_netto;
                        aRTYKUL3.CENA_ZAKUPU_BRUTTO = tw_cena_zakupu_brutto;
                        aRTYKUL3.SWWKU = Tw_sww;
                        aRTYKUL3.PKWIU = Tw_pkwiu;
                        aRTYKUL3.WYROZNIK = distinguisher;
                        aRTYKUL3.WAGA = Tw_masa;
                        aRTYKUL3.PRODUCENT = tw_ProducentNazwa;
                        waproDataContext2.SubmitChanges();
                    }
                    else
                    {
                        wynik = false;
                        ErrMsg = StringDecoder.StringTable.Decode(957939554 ^ 957924680) + Tw_id;
                    }
                    waproDataContext2.ExecuteCommand(StringDecoder.StringTable.Decode(unchecked(-1969409683 + -2017406322) ^ 308162497));
                }
                catch (Exception ex2)
                {
                    wynik = false;
                    ErrMsg = ex2.Message;
                }
                if (wynik)
                {
                    // A successful retry clears the first attempt's error. When the first attempt
                    // succeeds, ErrMsg is left untouched.
                    ErrMsg = string.Empty;
                }
            }
            return wynik;
        }

        /// <summary>
        /// Sets AKTYWNY_DLA_SYS_ZEW to one of two decoded byte values chosen by Tw_sklepinternet.
        /// Unlike the other methods, this context is not given trans and runs no extra commands. A
        /// missing row, a conversion failure or a save error returns false with ErrMsg set.
        /// </summary>
        public override bool ZmienSklep()
        {
            var wynik = true;
            try
            {
                using WaproDataContext waproDataContext = new WaproDataContext(conn);
                waproDataContext.ARTYKUL8s.Single(arty => arty.ID_ARTYKULU == Tw_id).AKTYWNY_DLA_SYS_ZEW = (Tw_sklepinternet ? Convert.ToByte(StringDecoder.StringTable.Decode(597857244 >> 5 ^ 18689562)) : Convert.ToByte(StringDecoder.StringTable.Decode(2077301918 >> 4 ^ 129837241)));
                waproDataContext.SubmitChanges();
                wynik = true;
            }
            catch (Exception ex)
            {
                wynik = false;
                ErrMsg = ex.Message;
            }
            return wynik;
        }

        /// <summary>
        /// Changes only OPIS, between the same kind of decoded before and after commands on the
        /// shared transaction. Any failure, including a missing row, returns false with the
        /// exception message in ErrMsg.
        /// </summary>
        public override bool ZmienOpis()
        {
            var wynik = true;
            try
            {
                using WaproDataContext waproDataContext = new WaproDataContext(conn);
                waproDataContext.Transaction = trans;
                waproDataContext.ExecuteCommand(StringDecoder.StringTable.Decode(-413324177 ^ -413333601));
                waproDataContext.ARTYKUL8s.Single(arty => arty.ID_ARTYKULU == Tw_id).OPIS = Tw_charakter;
                waproDataContext.SubmitChanges();
                wynik = true;
                waproDataContext.ExecuteCommand(StringDecoder.StringTable.Decode(1153934298 >> 4 ^ 72111623));
            }
            catch (Exception ex)
            {
                wynik = false;
                ErrMsg = ex.Message;
            }
            return wynik;
        }

        /// <summary>
        /// Returns the id of the first ARTYKULs row whose catalog index and warehouse match. No
        /// match makes First throw, and every exception maps to -1, so a missing article and a
        /// database error look the same to the caller.
        /// </summary>
        public int znajdzTowar(string _symbol, int _magID)
        {
            try
            {
                using WaproDataContext waproDataContext = new WaproDataContext(conn);
                waproDataContext.Transaction = trans;
                // ID_MAGAZYNU is compared as a nullable decimal against the int warehouse id. The
                // decimal result is explicitly cast to int, which throws for values outside int
                // range and so also yields -1.
                return (int)(waproDataContext.ARTYKULs.Where((ARTYKUL arty) => arty.INDEKS_KATALOGOWY == _symbol && (decimal?)arty.ID_MAGAZYNU == _magID).Select(arty => arty.ID_ARTYKULU).First());
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Same lookup as the ARTYKULs version, run against ARTYKUL8s.
        /// </summary>
        public int znajdzTowar8s(string _symbol, int _magID)
        {
            try
            {
                using WaproDataContext waproDataContext = new WaproDataContext(conn);
                waproDataContext.Transaction = trans;
                return (int)(waproDataContext.ARTYKUL8s.Where((ARTYKUL8 arty) => arty.INDEKS_KATALOGOWY == _symbol && (decimal?)arty.ID_MAGAZYNU == _magID).Select(arty => arty.ID_ARTYKULU).First());
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Narrows the match by also requiring INDEKS_HANDLOWY to equal _pn. If _pn is null, the
        /// comparison depends on how the query provider translates null equality.
        /// </summary>
        public int znajdzTowar(string _symbol, string _pn, int _magID)
        {
            try
            {
                using WaproDataContext waproDataContext = new WaproDataContext(conn);
                waproDataContext.Transaction = trans;
                return (int)(waproDataContext.ARTYKULs.Where((ARTYKUL arty) => arty.INDEKS_KATALOGOWY == _symbol && arty.INDEKS_HANDLOWY == _pn && (decimal?)arty.ID_MAGAZYNU == _magID).Select(arty => arty.ID_ARTYKULU).First());
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// ARTYKUL8s counterpart of the three-argument lookup, with the same -1 result for no match
        /// or any error.
        /// </summary>
        public int znajdzTowar8s(string _symbol, string _pn, int _magID)
        {
            try
            {
                using WaproDataContext waproDataContext = new WaproDataContext(conn);
                waproDataContext.Transaction = trans;
                return (int)(waproDataContext.ARTYKUL8s.Where((ARTYKUL8 arty) => arty.INDEKS_KATALOGOWY == _symbol && arty.INDEKS_HANDLOWY == _pn && (decimal?)arty.ID_MAGAZYNU == _magID).Select(arty => arty.ID_ARTYKULU).First());
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
