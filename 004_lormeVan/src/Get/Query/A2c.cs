/*
 * Supplies query text through the IQuery contract: every member is a parameterless method that
 * returns a string and reads no state. Most members return string.Empty, so this implementation
 * has no text for those entries. The rest pass a constant int key, built from literal arithmetic,
 * to EncryptedStrings.Decrypt and return its result. Nothing is cached, so Decrypt runs again on
 * each call. No member depends on another, so callers may call them in any order and share one
 * instance.
 */
using Protection;
using lormeVan.Get.Query;

namespace lormeVan.Get.Query
{
    /// <summary>
    /// Internal, so only code in the same assembly can create it. It has no fields and no
    /// constructor logic, so one instance behaves the same as many. Checked member by member, every
    /// key handed to Decrypt is non-negative, because each XOR combines two operands of the same
    /// sign.
    /// </summary>
    internal class A2C : IQuery
    {
        public string MiejsceDostawy()
        {
            // Empty here means there is no text for this entry. If such a value reaches a
            // SqlCommand as CommandText, execution throws because the command text is not set, so
            // code that runs these strings has to test for empty first.
            return string.Empty;
        }

        public string FlagaAll()
        {
            return string.Empty;
        }

        public string OrderFields()
        {
            return string.Empty;
        }

        public string emoStan()
        {
            // Decrypt gets a single int: the two literals are XORed bit by bit. Both are
            // constants, so the key, and therefore the returned text, is the same on every call.
            return EncryptedStrings.Decrypt(1261561313 ^ 1262308271);
        }

        public string StawkaVAT()
        {
            return string.Empty;
        }

        public string StawkaVAT2()
        {
            return string.Empty;
        }

        public string Panstwa()
        {
            return string.Empty;
        }

        public string listyPrzewozoweUwagi()
        {
            return string.Empty;
        }

        public string SearchParameters()
        {
            return string.Empty;
        }

        public string UrzadzeniaFiskalne()
        {
            return string.Empty;
        }

        public string szukajCechyDeleteNotExists()
        {
            return string.Empty;
        }

        public string GetErpOrders()
        {
            return string.Empty;
        }

        public string Shipping()
        {
            return string.Empty;
        }

        public string AtrybutPoleWlasne()
        {
            return string.Empty;
        }

        public string NowePromo()
        {
            return string.Empty;
        }

        public string Seller()
        {
            return string.Empty;
        }

        public string tabelaKursow()
        {
            return string.Empty;
        }

        public string tabelaKursowCheck()
        {
            return string.Empty;
        }

        public string tabelaKursowOstatni()
        {
            return string.Empty;
        }

        public string zdjecia()
        {
            return string.Empty;
        }

        public string zdjecia2()
        {
            return string.Empty;
        }

        public string zdjecia3()
        {
            return string.Empty;
        }

        public string zdjeciaEksport()
        {
            return string.Empty;
        }

        public string kategorie()
        {
            return string.Empty;
        }

        public string kategorieWatek()
        {
            return string.Empty;
        }

        public string kategoriaNowa()
        {
            return string.Empty;
        }

        public string kategoriaNowaWatek()
        {
            return string.Empty;
        }

        public string kategorie2()
        {
            return string.Empty;
        }

        public string kategorie2cechy()
        {
            return string.Empty;
        }

        public string kategorie2Watek()
        {
            return string.Empty;
        }

        public string rozmiary()
        {
            return string.Empty;
        }

        public string rozmiarySzybko()
        {
            return string.Empty;
        }

        public string rozmiarySzybkoWatek()
        {
            return string.Empty;
        }

        public string wirtualne()
        {
            return string.Empty;
        }

        public string zamowienia()
        {
            return string.Empty;
        }

        public string statusy_zam()
        {
            return string.Empty;
        }

        public string faktury_zamowienia()
        {
            return string.Empty;
        }

        public string faktury_zamowieniaId()
        {
            return string.Empty;
        }

        public string faktury_zamowienia_linie()
        {
            return string.Empty;
        }

        public string faktury_zamowienia_linieId()
        {
            return string.Empty;
        }

        public string platnosci()
        {
            return string.Empty;
        }

        public string stany_magazynowe()
        {
            return string.Empty;
        }

        public string stany_magazynowe_spr()
        {
            return string.Empty;
        }

        public string poleDodatkowe()
        {
            return string.Empty;
        }

        public string poleDodatkowe2()
        {
            return string.Empty;
        }

        public string poleDodatkowe3()
        {
            return string.Empty;
        }

        public string poleDodatkoweFakt()
        {
            return string.Empty;
        }

        public string poleDodatkowe2Fakt()
        {
            return string.Empty;
        }

        public string poleDodatkowe3Fakt()
        {
            return string.Empty;
        }

        public string listyPrzewozowe()
        {
            return string.Empty;
        }

        public string listyPrzewozoweFakt()
        {
            return string.Empty;
        }

        public string kontrahenci()
        {
            return string.Empty;
        }

        public string kontrahenci_pracownicy()
        {
            return string.Empty;
        }

        public string kontrahenci_adresy()
        {
            return string.Empty;
        }

        public string lista_grupy()
        {
            return string.Empty;
        }

        public string lista_cechy()
        {
            return string.Empty;
        }

        public string lista_mapa()
        {
            return string.Empty;
        }

        public string flagaZam()
        {
            return string.Empty;
        }

        public string flagaZamWszystko()
        {
            return string.Empty;
        }

        public string flagaZamUstawienia()
        {
            return string.Empty;
        }

        public string flagaTermin()
        {
            return string.Empty;
        }

        public string magazyn_cechy()
        {
            return string.Empty;
        }

        public string magazyn_cechyWatek()
        {
            return string.Empty;
        }

        public string parametryProduktu()
        {
            return string.Empty;
        }

        public string parametryLista3()
        {
            return string.Empty;
        }

        public string parametryLista()
        {
            return string.Empty;
        }

        public string parametryLista4()
        {
            return string.Empty;
        }

        public string parametryLista2()
        {
            return string.Empty;
        }

        public string gradacjaCen()
        {
            return string.Empty;
        }

        public string szukajCechy()
        {
            return string.Empty;
        }

        public string komplet()
        {
            return string.Empty;
        }
        public string kompletWatek()
        {
            return string.Empty;
        }

        public string powiazany()
        {
            return string.Empty;
        }

        public string powiazanyWatek()
        {
            return string.Empty;
        }

        public string powiazanyNavi()
        {
            return string.Empty;
        }

        public string powiazanyNaviWatek()
        {
            return string.Empty;
        }

        public string promocjaSubiekt()
        {
            return string.Empty;
        }

        public string promocjaSubiektWatek()
        {
            return string.Empty;
        }

        public string promocjaCena()
        {
            return string.Empty;
        }

        public string impProdukty()
        {
            return string.Empty;
        }

        public string impProduktyZam()
        {
            return string.Empty;
        }

        public string zamowieniaDostawcy()
        {
            return string.Empty;
        }



        /// <summary>
        /// All four cmdAtrybut entries return empty, so this implementation supplies none of that
        /// text.
        /// </summary>
        public string cmdAtrybutID()
        {
            return string.Empty;
        }

        public string cmdAtrybutMagazyn()
        {
            return string.Empty;
        }

        public string cmdAtrybutPolaWhere()
        {
            return string.Empty;
        }

        public string cmdAtrybutPolaSubiekt()
        {
            return string.Empty;
        }



        public string cmdMagazyn()
        {
            // -(-1586543201) evaluates to 1586543201, well inside int range, so unchecked has no
            // effect here. It only matters where a constant expression overflows, which C#
            // otherwise rejects at compile time.
            return EncryptedStrings.Decrypt(unchecked (-(-1586543201)) ^ 1587287201);
        }

        public string forma_platnosci()
        {
            // Both literals are negative, so their sign bits cancel under XOR and the key passed
            // to Decrypt is non-negative.
            return EncryptedStrings.Decrypt(-1263244608 ^ -1262959150);
        }

        public string nazwaProduktu()
        {
            return EncryptedStrings.Decrypt(1763045761 ^ 1763262823);
        }

        public string pracownicy()
        {
            // Same pattern as above: two negative operands, so the resulting key has its sign bit
            // clear.
            return EncryptedStrings.Decrypt(-1193355731 ^ -1194170523);
        }

        public string nazwyCen()
        {
            // + binds tighter than ^, so the sum is taken first. -305852862 + 1663477481 =
            // 1357624619 fits in int, and that value is then XORed with 1357317253.
            return EncryptedStrings.Decrypt(unchecked (-305852862 + 1663477481) ^ 1357317253);
        }

        public string sl_kategoria()
        {
            // Here unchecked is needed. -1751986719 + -2094994620 = -3846981339 is below
            // int.MinValue, so the sum wraps by 2^32 to 447985957 before the XOR. Without
            // unchecked this line becomes a compile-time overflow error.
            return EncryptedStrings.Decrypt(unchecked (-1751986719 + -2094994620) ^ 448727859);
        }

        public string parametry()
        {
            return string.Empty;
        }

        public string parowanieProduktow()
        {
            return string.Empty;
        }

        public string opisSkrocony()
        {
            return string.Empty;
        }

        public string CheckCechaTw()
        {
            return string.Empty;
        }

        public string wersja()
        {
            return string.Empty;
        }

        public string pokazProduktywKategorii()
        {
            return string.Empty;
        }

        public string pokazProduktywKategorii2()
        {
            return string.Empty;
        }

        public string InneZdjecia()
        {
            return string.Empty;
        }

        public string SzablonAukcje()
        {
            return string.Empty;
        }

        public string Produkty()
        {
            return string.Empty;
        }

        public string AllegroGrupy()
        {
            return string.Empty;
        }

        public string AllegroGrupyTree()
        {
            return string.Empty;
        }

        public string wirtualneKomplety()
        {
            return string.Empty;
        }

        public string wirtualneSkladniki()
        {
            return string.Empty;
        }

        public string AllegroZaladujMape()
        {
            // The negation gives -1920643903. XORed with another negative literal, the sign bits
            // cancel and the key is non-negative.
            return EncryptedStrings.Decrypt(unchecked (-(1920643903)) ^ -1920336201);
        }

        public string AllegroZaladujMape2()
        {
            return EncryptedStrings.Decrypt(-465142337 ^ -464860501);
        }

        public string AllegroParowanie()
        {
            return string.Empty;
        }

        public string AllegroKategorieProdukty()
        {
            // -(-496855532) is simply 496855532, and no wrap occurs.
            return EncryptedStrings.Decrypt(unchecked (-(-496855532)) ^ 496096596);
        }

        public string AllegroZamowieniaPobrane()
        {
            return string.Empty;
        }

        public string AllegroNazwyCen()
        {
            // Another wrapping sum: -1629572599 + -883878300 = -2513450899. Under unchecked this
            // wraps to 1781516397, and only then is it XORed with 1780709363.
            return EncryptedStrings.Decrypt(unchecked (-1629572599 + -883878300) ^ 1780709363);
        }



        public string NowePowiazane()
        {
            return string.Empty;
        }

        public string SymbolPowiazane()
        {
            return string.Empty;
        }

        public string ShowPowiazane()
        {
            return string.Empty;
        }

        public string InsertPowiazane()
        {
            return string.Empty;
        }

        public string KontrahentPola()
        {
            return EncryptedStrings.Decrypt(1995911065 ^ 1996275513);
        }

        public string RepairCompanySKU()
        {
            return string.Empty;
        }

        public string Oddzialy()
        {
            return string.Empty;
        }

        public string lista_grupy_cechy()
        {
            return string.Empty;
        }

        public string PriorytetEmail_1()
        {
            return string.Empty;
        }

        public string PriorytetEmail_2()
        {
            return string.Empty;
        }

        public string PriorytetEmail_3()
        {
            return string.Empty;
        }

        public string Sprzedano()
        {
            // << binds tighter than ^, so the shift happens first. Shifting left by 2 multiplies
            // by 4 and drops bits that leave the 32-bit range: -1608452100 × 4 = -6433808400,
            // which wraps to -2138841104. Shifts never raise overflow errors, so no unchecked is
            // needed.
            return EncryptedStrings.Decrypt(-1608452100 << 2 ^ -2138103942);
        }

        public string CenaZakupu()
        {
            return EncryptedStrings.Decrypt(2117361062 ^ 2117639498);
        }

        public string UsrednionaCenaZakupu()
        {
            return EncryptedStrings.Decrypt(122449299 ^ 121679231);
        }

        public string SredniaArytmetycznaCenyZakupu()
        {
            // Negating the positive literal needs no wrap. Both operands of ^ are then negative,
            // so the key is non-negative.
            return EncryptedStrings.Decrypt(unchecked (-(1704412475)) ^ -1704690761);
        }

        public string stany_magazynowe_roznica()
        {
            return string.Empty;
        }

        public string parametryGabaryt()
        {
            return string.Empty;
        }

        public string parametryStock()
        {
            return string.Empty;
        }
    }
}
