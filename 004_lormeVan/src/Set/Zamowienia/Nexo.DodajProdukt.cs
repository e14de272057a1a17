/*
 * Creates a new assortment item in the ERP from one order line and reports success through the
 * return value and ErrMsg. The method first works out the item symbol, which may carry the ids of
 * registered attribute pairs, then fills the item: name, description, price, VAT, base unit,
 * barcode, kind and producer. It saves the item before any attribute work. Attributes are then
 * attached in one of two ways: through the product helper's size routine, or through a parent
 * model whose properties and features are created on demand. Every ERP object is reached through
 * Conn cast to Uchwyt, and any exception is turned into ErrMsg.
 */
using calbetro.Connection;
using calbetro.Context;
using calbetro.Core.ERP.Dokumenty;
using lormeVan.Set.Atrybut;
using lormeVan.Set.Produkty;
using InsERT.Moria.Asortymenty;
using InsERT.Moria.ModelDanych;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Mox.Validation;
using InsERT.Moria.Sfera;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using KodKreskowy = InsERT.Moria.ModelDanych.KodKreskowy;
using StawkaVat = InsERT.Moria.ModelDanych.StawkaVat;
using AddWlasciwosc = lormeVan.Set.Produkty.Nexo.AddWlasciwosc;


namespace lormeVan.Set.Zamowienia
{
    public partial class Nexo : IZamowienia, IDisposable
    {

        /// <summary>
        /// Returns false when any checked save fails or an exception is thrown, and ErrMsg then
        /// holds the reason. towar receives the item's data entity whenever execution reaches the
        /// end of the using block, even after a failed save. It stays null only when an exception
        /// occurs before that point.
        /// </summary>
        private bool DodajProdukt(int LP, StawkaVat VAT, bool czyCecha, string cechaSymbol, calbetro.Core.ERP.Dokumenty.Linia itm, Opcje.Linia Ustawienia, out InsERT.Moria.ModelDanych.Asortyment towar)
        {
            towar = null;
            // ErrMsg is cleared so the caller reads only messages produced for this line. Later
            // steps either overwrite it or append to it.
            ErrMsg = string.Empty;
            bool status = true;
            string Symbol2 = string.Empty;
            string wartoscAtrutu = string.Empty;
            // A symbol carrying attribute ids is built only for a feature line when the model
            // route (CzyAtrybutyModel) is off. In every other case Symbol2 is the plain line
            // symbol.
            if (czyCecha && !Ustawienia.CzyAtrybutyModel)
            {

                // A caller-supplied cechaSymbol wins, and no attribute records are registered for
                // it.
                if (!string.IsNullOrEmpty(cechaSymbol))
                    Symbol2 = cechaSymbol;
                else if (czyCecha)
                {
                    int addAtrybut1 = 0;
                    int addAtrybut2 = 0;
                    // The attribute helper is given this class's connection before Dodaj is called
                    // on it.
                    lormeVan.Set.Atrybut.Nexo at = new lormeVan.Set.Atrybut.Nexo();
                    at.Conn = Conn;

                    // When both values are present and CzyAtrybuty is on, each "Nazwa-Wartosc"
                    // pair is registered and its int id comes back through the out parameter. For
                    // example, base symbol "ABC", separator "/" and ids 12 and 7 give "ABC/12/7".
                    if (itm.Atrybut.Wartosc != string.Empty && itm.Atrybut.Wartosc2 != string.Empty && Ustawienia.CzyAtrybuty)
                    {
                        at.Dodaj(string.Format("{0}-{1}", itm.Atrybut.Nazwa.Trim(), itm.Atrybut.Wartosc.Trim()), out addAtrybut1);
                        at.Dodaj(string.Format("{0}-{1}", itm.Atrybut.Nazwa2.Trim(), itm.Atrybut.Wartosc2.Trim()), out addAtrybut2);
                        // pomoc.CheckSymbol receives the line symbol together with the separator,
                        // and its result is used as the base of the new symbol.
                        Symbol2 = string.Format("{0}{1}{2}{1}{3}", pomoc.CheckSymbol(itm.Symbol, Ustawienia.separatorAtrybutu), Ustawienia.separatorAtrybutu, addAtrybut1, addAtrybut2);
                        wartoscAtrutu = string.Format("{0}-{1}-{2}-{3}", itm.Atrybut.Nazwa, itm.Atrybut.Wartosc, itm.Atrybut.Nazwa2, itm.Atrybut.Wartosc2);

                    }
                    else if ((itm.Atrybut.Wartosc != string.Empty && itm.Atrybut.Wartosc2 == string.Empty) && Ustawienia.CzyAtrybuty)
                    {
                        at.Dodaj(string.Format("{0}-{1}", itm.Atrybut.Nazwa.Trim(), itm.Atrybut.Wartosc.Trim()), out addAtrybut1);
                        Symbol2 = string.Format("{0}{1}{2}{1}", pomoc.CheckSymbol(itm.Symbol, Ustawienia.separatorAtrybutu), Ustawienia.separatorAtrybutu, addAtrybut1);
                        wartoscAtrutu = string.Format("{0}-{1}", itm.Atrybut.Nazwa, itm.Atrybut.Wartosc);
                    }
                    else
                    {
                        // This branch also handles CzyAtrybuty being off, whatever the values are.
                        // In that case the second name/value pair is the one registered.
                        at.Dodaj(string.Format("{0}-{1}", itm.Atrybut.Nazwa2.Trim(), itm.Atrybut.Wartosc2.Trim()), out addAtrybut2);
                        Symbol2 = string.Format("{0}{1}{2}{1}", pomoc.CheckSymbol(itm.Symbol, Ustawienia.separatorAtrybutu), Ustawienia.separatorAtrybutu, addAtrybut2);
                        wartoscAtrutu = string.Format("{0}-{1}", itm.Atrybut.Nazwa2, itm.Atrybut.Wartosc2);
                    }
                    at = null;
                }
            }
            else
            {
                Symbol2 = itm.Symbol;
            }

            try
            {
                // If Conn is not an Uchwyt, the cast throws and the catch at the end reports the
                // exception.
                var asorSet = ((Uchwyt)Conn).PodajObiektTypu<IAsortymenty>();
                // The unit is resolved from the line's unit text before the item is created,
                // because it is needed as the base unit further down.
                InsERT.Moria.ModelDanych.JednostkaMiary jm = lormeVan.Set.Produkty.Nexo.GetJM(itm.JMs, (Uchwyt)Conn);
                // The using block disposes the business object when the method is done with it.
                // Only its Dane entity is handed back through towar.
                using (IAsortyment nowyTowar = asorSet.Utworz())
                {
                    // For feature lines the caller's cechaSymbol takes precedence over the built
                    // Symbol2. Other lines keep the original line symbol.
                    if (czyCecha)
                    {
                        if(!string.IsNullOrEmpty(cechaSymbol))
                            nowyTowar.Dane.Symbol = cechaSymbol;
                        else
                            nowyTowar.Dane.Symbol = Symbol2;
                    }
                    else
                    {
                        nowyTowar.Dane.Symbol = itm.Symbol;
                    }

                    nowyTowar.Dane.Nazwa = itm.Nazwa;
                    if (!string.IsNullOrEmpty(itm.ShortDescription))
                        nowyTowar.Dane.Opis = itm.ShortDescription;

                    // The purchase price is written only when it is positive, so a zero or
                    // negative value leaves the item's default price.
                    if (itm.CenaZakupu > 0)
                        nowyTowar.Dane.CenaEwidencyjna = itm.CenaZakupu;

                    // The same VAT rate is used for both sales and purchases.
                    nowyTowar.Dane.StawkaVatSprzedaz = VAT;
                    nowyTowar.Dane.StawkaVatKupno = VAT;

                    // The base unit must be added before this point, because
                    // PobierzPodstawowaJednostkeMiary below reads it.
                    nowyTowar.JednostkiMiary.DodajPodstawowaJednostkeMiary(jm);
                    if (!string.IsNullOrEmpty(itm.EAN))
                    {
                        InsERT.Moria.ModelDanych.JednostkaMiaryAsortymentu _miara = nowyTowar.JednostkiMiary.PobierzPodstawowaJednostkaMiary();
                        // Searches every item for one whose base unit's primary barcode equals the
                        // EAN. The barcode is attached only when the new item has no primary
                        // barcode yet and no other item holds this EAN. A duplicate EAN therefore
                        // leaves the new item without a barcode instead of failing the save.
                        Asortyment ean = asorSet.Dane.Wszystkie().Where(x => x.PodstawowaJednostkaMiaryAsortymentu.PodstawowyKodKreskowy.Kod == itm.EAN).FirstOrDefault();
                        if (_miara.PodstawowyKodKreskowy == null && ean == null)
                        {
                            // The new barcode is added to the unit's collection and also made the
                            // primary barcode.
                            KodKreskowy kod = new KodKreskowy();
                            kod.Kod = itm.EAN;
                            _miara.KodyKreskowe.Add(kod);
                            _miara.PodstawowyKodKreskowy = kod;
                        }
                    }

                    if (itm.CenaZakupu > 0)
                        nowyTowar.Dane.CenaEwidencyjna = itm.CenaZakupu;

                    if(Ustawienia.zamSklepInternetowy)
                        nowyTowar.Dane.SklepInternetowy = true;
                    else
                        nowyTowar.Dane.SklepInternetowy = false;

                    IRodzajeAsortymentu rodzajAsortymentu = ((Uchwyt)Conn).PodajObiektTypu<IRodzajeAsortymentu>();
                   
                    // Kind precedence: with ZestawJezeliNieMa set, a non-service line becomes a
                    // set (Komplet). Otherwise the class's CzyUsluga check on the lowercased
                    // symbol decides between a service and ordinary goods.
                    if (Ustawienia.ZestawJezeliNieMa && !itm.CzyUsluga)
                        nowyTowar.Dane.Rodzaj = rodzajAsortymentu.DaneDomyslne.Komplet;
                    else if (CzyUsluga(nowyTowar.Dane.Symbol.ToLower()))
                    {
                        nowyTowar.Dane.Rodzaj = rodzajAsortymentu.DaneDomyslne.Usluga;
                        // Services get batch-splitting mode 0.
                        nowyTowar.Dane.SposobRozbiciaNaPartie = 0;
                    }
                    else
                        nowyTowar.Dane.Rodzaj = rodzajAsortymentu.DaneDomyslne.Towar;

                    // The producer is matched on the contractor's short name. A missing one is
                    // created as a numbered company and then read back, so the item links to the
                    // stored record.
                    if (!string.IsNullOrEmpty(itm.Producent))
                    {
                        string producentS = itm.Producent;
                        InsERT.Moria.Klienci.IPodmioty producentASORD = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Klienci.IPodmioty>();
                        var klient = producentASORD.Dane.Wszystkie().Where(x => x.NazwaSkrocona == producentS).FirstOrDefault();
                        if (klient == null)
                        {
                            InsERT.Moria.Klienci.IPodmiot nexoklient = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Klienci.Podmioty>().UtworzFirme();
                            nexoklient.NadajNumer();
                            nexoklient.Dane.NazwaSkrocona = producentS;
                            // A failed producer save overwrites ErrMsg with one message per member
                            // error, so only the last message remains. status becomes false, but
                            // the item is still built and saved.
                            if (nexoklient.Zapisz() != true)
                            {
                                foreach (ITypedDataErrorInfo item in nexoklient.Bledy)
                                {
                                    foreach (IGrouping<IDataError, string> a in item.MemberErrors)
                                    {
                                        ErrMsg = string.Format("Bład podczas importu Produtsw - >> CZYNNOŚĆ Dodawanie producenta {0}", a.Key);
                                        status = false;
                                    }
                                }
                            }
                            else
                                klient = producentASORD.Dane.Wszystkie().Where(x => x.NazwaSkrocona == producentS).FirstOrDefault();
                        }

                        // The producer is added as a supplier only if it is not already in the
                        // item's supplier list, which prevents duplicate supplier rows.
                        if (nowyTowar.Dostawcy.Dane.Where(x => x.Dostawca == klient).Count() == 0)
                            nowyTowar.Dostawcy.Dodaj(klient);

                        // The same contractor is also set as the item's producer.
                        nowyTowar.Producent.Ustaw(klient);
                        klient = null;
                        producentASORD = null;
                    }

                    // This is the first save of the item. On failure every member error is
                    // appended to ErrMsg with the line symbol, and the attribute step is skipped.
                    if (nowyTowar.Zapisz() != true)
                    {
                        status = false;
                        foreach (var item in nowyTowar.Bledy)
                        {
                            foreach (IGrouping<IDataError, string> a in item.MemberErrors)
                            {
                                ErrMsg += string.Format("Bład podczas importu >>>>> {0} - CZYNNOŚĆ Zapis towaru >> {1}", itm.Symbol, a.Key);
                            }
                        }
                    }
                    else
                    {
                        string msgAtr = string.Empty;
                        // Attributes are attached only after the item has been saved successfully,
                        // and only when the line carries an Atrybut.
                        if (itm.Atrybut != null)
                        {
                            if (!Ustawienia.CzyAtrybutyModel)
                            {

                                // Copies the line attribute into the product module's type, which
                                // DodajRozmiar expects.
                                lormeVan.Set.Produkty.Atrybut atrybut = new lormeVan.Set.Produkty.Atrybut()
                                {
                                    Cecha = itm.Atrybut.Nazwa,
                                    Cecha2 = itm.Atrybut.Nazwa2,
                                    Wartosc = itm.Atrybut.Wartosc,
                                    Wartosc2 = itm.Atrybut.Wartosc2,
                                    Symbol = itm.Atrybut.Symbol,
                                    ProgramID = itm.Atrybut.SubiektId
                                    
                                };

                                // DodajRozmiar receives the saved item, the settings id, the
                                // connection handle and the connection string. On failure its
                                // message replaces ErrMsg.
                                if (!lormeVan.Set.Produkty.Nexo.DodajRozmiar(nowyTowar, atrybut, Ustawienia.IdUstawienia, (Uchwyt)Conn, Ustawienia.ConnStr, ref msgAtr))
                                {
                                    ErrMsg = msgAtr;
                                    status = false;
                                }

                            }
                            else
                            {
                                // Model route: the item is attached to a parent model keyed by the
                                // parent symbol. Properties and features are created on demand.
                                var _asortyment = itm;
                                IModele ModelASOR = ((Uchwyt)Conn).PodajObiektTypu<IModele>();
                                var symbolRodzica = _asortyment.Symbol;
                                // When the line symbol equals the attribute symbol and a separator
                                // is set, the parent symbol is the text before the first
                                // occurrence of any separator character. For example, "ABC-RED-XL"
                                // with "-" gives "ABC".
                                if (_asortyment.Symbol == _asortyment.Atrybut.Symbol && (!string.IsNullOrEmpty(Ustawienia.separatorAtrybutu)))
                                {
                                    string[] sym = _asortyment.Symbol.Split(Ustawienia.separatorAtrybutu.ToCharArray());
                                    if (sym.Length > 0)
                                        symbolRodzica = sym[0];
                                }

                                // The model is found by its full signature, and Znajdz then opens
                                // it as an editable business object.
                                InsERT.Moria.ModelDanych.Model model = ModelASOR.Dane.Wszystkie().Where(x => x.Sygnatura.PelnaSygnatura == symbolRodzica).FirstOrDefault();
                                ICechyAsortymentu cechyASORD = ((Uchwyt)Conn).PodajObiektTypu<ICechyAsortymentu>();
                                IWlasciwosci wlsciwosciAsort = ((Uchwyt)Conn).PodajObiektTypu<IWlasciwosci>();
                                IModel modelASOR = null;
                                if (model != null)
                                {
                                    modelASOR = ModelASOR.Znajdz(model);
                                }
                                bool modelExistOrCreate = false;
                                string modelMsg = string.Empty;
                                if (modelASOR == null)
                                {
                                    // A new model's name is cut to 252 characters (255 minus 3).
                                    // For example, a 300-character name keeps its first 252
                                    // characters.
                                    int toMax = 255 - 3;
                                    modelASOR = ModelASOR.Utworz();
                                    modelASOR.Dane.Nazwa = toMax < _asortyment.Nazwa.Length ? _asortyment.Nazwa.Substring(0, toMax) : _asortyment.Nazwa;
                                    modelASOR.Dane.Sygnatura.PelnaSygnatura = symbolRodzica;
                                    // When the model save fails, its member errors go into
                                    // modelMsg, which is reported below instead of attaching
                                    // attributes.
                                    if (modelASOR.Zapisz() == true)
                                    {
                                        modelExistOrCreate = true;
                                    }
                                    else
                                    {
                                        modelExistOrCreate = false;

                                        foreach (var item in modelASOR.Bledy)
                                        {
                                            foreach (IGrouping<IDataError, string> a in item.MemberErrors)
                                            {
                                                modelMsg += string.Format("Błąd w modelu nadrzędnym {0} - {1}",symbolRodzica, a.Key);
                                                status = false;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    modelExistOrCreate = true;
                                }
                                if (modelExistOrCreate)
                                {
                                    string symbol = string.Empty;
                                    // The list collects one property per distinct attribute name,
                                    // each with its SKU and its feature.
                                    List<AddWlasciwosc> list = new List<AddWlasciwosc>();

                                    // Features are matched case-insensitively by a name equal to
                                    // the attribute value. A missing feature is created and then
                                    // read back, so the list holds the stored entity.
                                    InsERT.Moria.ModelDanych.CechaAsortymentu nexoAttribute1 = cechyASORD.Dane.Wszystkie().Where(x => x.Nazwa.ToLower() == _asortyment.Atrybut.Wartosc.ToLower()).FirstOrDefault();
                                    if (nexoAttribute1 == null)
                                    {
                                        using (ICechaAsortymentu nc = cechyASORD.Utworz())
                                        {
                                            nc.Dane.Nazwa = _asortyment.Atrybut.Wartosc;
                                            nc.Zapisz();
                                        }
                                        nexoAttribute1 = cechyASORD.Dane.Wszystkie().Where(x => x.Nazwa.ToLower() == _asortyment.Atrybut.Wartosc.ToLower()).FirstOrDefault();
                                    }
                                    // The first property SKU is the separator followed by the
                                    // parent symbol, e.g. "-ABC"; the second one gets "2-ABC".
                                    symbol = string.Format("{0}{1}{2}", string.Empty, Ustawienia.separatorAtrybutu, symbolRodzica);
                                    // The first property is named after the attribute's Nazwa. The
                                    // name check skips a name that is already in the list.
                                    if (list.Where(x => x.Name == _asortyment.Atrybut.Nazwa).FirstOrDefault() == null)
                                        list.Add(new AddWlasciwosc() { Name = _asortyment.Atrybut.Nazwa, SKU = symbol, CechaNexo = new List<InsERT.Moria.ModelDanych.CechaAsortymentu>() { nexoAttribute1 } });


                                    // The second property is added only when the second value is
                                    // not empty.
                                    if (!string.IsNullOrEmpty(_asortyment.Atrybut.Wartosc2))
                                    {
                                        InsERT.Moria.ModelDanych.CechaAsortymentu nexoAttribute2 = cechyASORD.Dane.Wszystkie().Where(x => x.Nazwa.ToLower() == _asortyment.Atrybut.Wartosc2.ToLower()).FirstOrDefault(); 
                                        if (nexoAttribute2 == null)
                                        {
                                            using (ICechaAsortymentu nc = cechyASORD.Utworz())
                                            {
                                                nc.Dane.Nazwa = _asortyment.Atrybut.Wartosc2;
                                                nc.Zapisz();
                                            }
                                            nexoAttribute2 = cechyASORD.Dane.Wszystkie().Where(x => x.Nazwa.ToLower() == _asortyment.Atrybut.Wartosc2.ToLower()).FirstOrDefault();
                                        }

                                        symbol = string.Format("{0}{1}{2}", 2, Ustawienia.separatorAtrybutu, symbolRodzica);
                                        if (list.Where(x => x.Name == _asortyment.Atrybut.Nazwa2).FirstOrDefault() == null)
                                            list.Add(new AddWlasciwosc() { Name = _asortyment.Atrybut.Nazwa2, SKU = symbol, CechaNexo = new List<InsERT.Moria.ModelDanych.CechaAsortymentu>() { nexoAttribute2 } });
                                       
                                    }
                                    // Additional attributes get SKU prefixes starting at 3. i
                                    // grows for every entry, even one skipped as a duplicate name,
                                    // so two extra attributes give "3" and "4" followed by the
                                    // separator and the parent symbol.
                                    if (_asortyment.Atrybut.AdditionalAttribute != null && _asortyment.Atrybut.AdditionalAttribute.Count > 0)
                                    {
                                        int i = 3;
                                        foreach (var xAdditionalAttribute in _asortyment.Atrybut.AdditionalAttribute)
                                        {

                                            InsERT.Moria.ModelDanych.CechaAsortymentu nexoAttribute3 = cechyASORD.Dane.Wszystkie().Where(x => x.Nazwa.ToLower() == xAdditionalAttribute.Wartosc.ToLower()).FirstOrDefault();
                                            if (nexoAttribute3 == null)
                                            {
                                                using (ICechaAsortymentu nc = cechyASORD.Utworz())
                                                {
                                                    nc.Dane.Nazwa = xAdditionalAttribute.Wartosc;
                                                    nc.Zapisz();
                                                }
                                                nexoAttribute3 = cechyASORD.Dane.Wszystkie().Where(x => x.Nazwa.ToLower() == xAdditionalAttribute.Wartosc.ToLower()).FirstOrDefault();
                                            }
                                            
                                            symbol = string.Format("{0}{1}{2}", i, Ustawienia.separatorAtrybutu, symbolRodzica);
                                            if (list.Where(x => x.Name == xAdditionalAttribute.Nazwa).FirstOrDefault() == null)
                                                list.Add(new AddWlasciwosc() { Name = xAdditionalAttribute.Nazwa, SKU = symbol, CechaNexo = new List<InsERT.Moria.ModelDanych.CechaAsortymentu>() { nexoAttribute3 } });
                                       
                                            i++;
                                        }
                                    }


                                    // addmax is the LP counter shared by the model loop and the
                                    // item loop. With two properties, the model entries get LP 1
                                    // and 2 and the item entries get LP 3 and 4; LP is set only on
                                    // newly created entries.
                                    int addmax = 1;
                                    foreach (AddWlasciwosc add in list)
                                    {
                                        // The property is looked up by SKU. A missing one is
                                        // created, read back, and opened with Znajdz so its data
                                        // can be linked to features.
                                        InsERT.Moria.ModelDanych.Wlasciwosc prop = wlsciwosciAsort.Dane.Wszystkie().Where(x => x.Symbol == add.SKU).FirstOrDefault();
                                        InsERT.Moria.Asortymenty.IWlasciwosc newProp = null;
                                        if (prop == null)
                                        {
                                            newProp = wlsciwosciAsort.Utworz();
                                            newProp.Dane.Nazwa = add.Name;
                                            newProp.Dane.Symbol = add.SKU;
                                            newProp.Zapisz();
                                            prop = wlsciwosciAsort.Dane.Wszystkie().Where(x => x.Symbol == add.SKU).FirstOrDefault();
                                        }
                                        newProp = wlsciwosciAsort.Znajdz(prop);
                                        foreach (InsERT.Moria.ModelDanych.CechaAsortymentu item in add.CechaNexo)
                                        {
                                            using (InsERT.Moria.Asortymenty.ICechaAsortymentu cAsortyment = cechyASORD.Znajdz(item))
                                            {
                                                // Each feature is linked to the property once, with
                                                // the check done by SKU, and is saved only when a
                                                // link was added.
                                                if (cAsortyment.Dane.Wlasciwosci.Where(prop2 => prop2.Symbol == add.SKU).FirstOrDefault() == null)
                                                {
                                                    cAsortyment.Dane.Wlasciwosci.Add(newProp.Dane);
                                                    cAsortyment.Zapisz();
                                                }
                                            }

                                        }
                                        // The property is looked up here by name rather than SKU,
                                        // so the first stored property with that name is used.
                                        InsERT.Moria.ModelDanych.Wlasciwosc curProp = wlsciwosciAsort.Dane.Wszystkie().Where(x => x.Nazwa == add.Name).FirstOrDefault();
                                        // The model gets the property only if it has none with
                                        // that name. It is marked unique and required.
                                        if (modelASOR.Dane.WlasciwosciModelu.Where(z => z.Wlasciwosc.Nazwa == curProp.Nazwa).Count() == 0)
                                        {
                                            InsERT.Moria.ModelDanych.WlasciwoscModelu prop3 = new InsERT.Moria.ModelDanych.WlasciwoscModelu();
                                            modelASOR.Dane.WlasciwosciModelu.Add(prop3);
                                            prop3.LP = addmax;
                                            prop3.Unikalna = true;
                                            prop3.Wlasciwosc = curProp;
                                            prop3.Wymagana = true;

                                        }
                                        addmax++;
                                    }
                                    // After saving, the model is read back by signature and
                                    // assigned to the item, so the item refers to the stored
                                    // model.
                                    modelASOR.Zapisz();
                                    model = ModelASOR.Dane.Wszystkie().Where(x => x.Sygnatura.PelnaSygnatura == symbolRodzica).FirstOrDefault();
                                    nowyTowar.Dane.Model = model;
                                    // The item gets one property entry per list element, unless it
                                    // already has one with that name.
                                    foreach (var add in list)
                                    {
                                        InsERT.Moria.ModelDanych.Wlasciwosc curProp = wlsciwosciAsort.Dane.Wszystkie().Where(x => x.Nazwa == add.Name).FirstOrDefault();

                                        InsERT.Moria.ModelDanych.WlasciwoscAsortymentu prop2 = nowyTowar.Dane.WlasciwosciAsortymentu.Where(z => z.Wlasciwosc.Nazwa == curProp.Nazwa).FirstOrDefault();
                                        if (prop2 == null)
                                        {
                                            prop2 = new InsERT.Moria.ModelDanych.WlasciwoscAsortymentu();
                                            nowyTowar.Dane.WlasciwosciAsortymentu.Add(prop2);
                                            prop2.LP = addmax;
                                            prop2.Wlasciwosc = curProp;
                                            prop2.Wymagana = true;
                                            prop2.Unikalna = true;
                                        }

                                        // The feature is added only when the entry has none yet,
                                        // so an existing choice is kept.
                                        if (prop2.CechyAsortymentu.Count == 0)
                                            prop2.CechyAsortymentu.Add(add.CechaNexo.FirstOrDefault());

                                        addmax++;
                                    }
                                    // Second save of the item. Member errors are appended with the
                                    // parent symbol.
                                    if (nowyTowar.Zapisz() != true)
                                    {
                                        status = false;
                                        foreach (var item in nowyTowar.Bledy)
                                        {
                                            foreach (IGrouping<IDataError, string> a in item.MemberErrors)
                                            {
                                                ErrMsg += string.Format("Błąd podczas importu do NEXO LINIA {0} - Czynność przypisaine atrybutu >> {1}", symbolRodzica, a.Key);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Without a model, the attribute text and the collected model
                                    // errors become ErrMsg.
                                    ErrMsg = wartoscAtrutu + modelMsg; 
                                    status = false;
                                }
                            }
                        }
                    }

                    // towar is assigned regardless of status, so a caller can receive data from an
                    // item whose save failed.
                    towar = nowyTowar.Dane;
                }
            }
            catch (Exception e)
            {
                // Any exception is reduced to its message. towar keeps whatever value it had when
                // the exception was thrown.
                ErrMsg = e.Message;
                status = false;
            }
            return status;
        }
    }
}
