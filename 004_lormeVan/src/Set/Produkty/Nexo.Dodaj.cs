/*
 * Synchronises one shop product into the ERP assortment, and optionally its attributes as variant
 * items. It first resolves the target item by ProgramId, by EAN or symbol, or by model signature.
 * Konfiguracja.Typ then picks the work: Full creates or updates everything, while the other types
 * change one aspect only. With MultiWarianty and attributes it first builds a variant model from
 * features read by reflection, and in Full mode each attribute becomes an item linked to that
 * model. Most steps reopen the item by symbol, edit it, save it and dispose it, so each step sees
 * the previous step's saved state, while the shared wynik flag gates the later steps.
 */
using InsERT.Mox;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Moria.Asortymenty;
using InsERT.Moria.Flagi;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.PolaWlasne2;
using InsERT.Moria.Sfera;
using InsERT.Moria.Slowniki;
using InsERT.Mox.Validation;
using System;
using System.Collections.Generic;
using System.Linq;

namespace lormeVan.Set.Produkty
{
    public partial class Nexo : iProdukty
    {
        /// <summary>
        /// Synchronises one shop product into the ERP assortment. Returns true only if no step set
        /// wynik to false. Error texts accumulate in ErrMsg, though some paths overwrite it instead
        /// of appending. TowarId is left holding the resolved item id, or 0.
        /// </summary>
        public bool Dodaj(Produkt produkt)
        {
            // ErrMsg and TowarId are instance state reset on every call, so after a call they
            // describe only this product. A caller has to read them before calling Dodaj again on
            // the same instance.
            this.ErrMsg = string.Empty;
            // wynik starts true and is only ever set to false afterwards. The category step, the
            // final save, the price steps and each variant check it, so the first failure
            // suppresses them for the rest of the call.
            var wynik = true;
            TowarId = 0;
            // czyModelWariantowy marks the variant-model path (MultiWarianty with attributes). It is set before
            // any model work, so even a failed model attempt keeps the simple-item creation below
            // from running.
            var czyModelWariantowy = false;
            // symbolAtrybutu is only written in the TylkoEAN variant loop, where it holds the
            // symbol of the variant being looked up.
            string symbolAtrybutu = string.Empty;
            // itemNew is true only when this call created the parent item. It widens several gates
            // (name prefix, supplier, producer, category, prices, the new-item flag and the full
            // description), so a new item gets every field even when the matching Czy... switch is
            // off. The variant loop reuses it for each variant.
            var itemNew = false;

            // lAtrybuty is a field rebuilt on every call, so afterwards it lists only this
            // product's variants.
            lAtrybuty = new List<lormeVan.Set.Produkty.Nexo.AtrybutSKU>();
            // lwc gets one entry per attribute and per non-empty Cecha property, keyed by property
            // symbol and attribute symbol. The model variant step later uses it to pick each
            // variant's feature and its name fragment.
            List<Nexo.ModelWlaciwoscCecha> lwc = new List<Nexo.ModelWlaciwoscCecha>();

            if (Konfiguracja == null)
            {
                // A missing configuration returns false before anything is read or written,
                // leaving ErrMsg empty and TowarId at 0.
                return false;
            }

            IAsortymenty asortymenty;
            IRodzajeAsortymentu rodzajeAsortymentu;
            JednostkaMiary jm;
            IAsortyment asort = null;
            IModele modele = null;
            IAsortyment asortymentOld = null;
            GrupaAsortymentu grupaAsortymentu = null;


            IModel model = null;
            // awc holds one entry per property symbol, each with the distinct features collected
            // for it across all attributes. It drives the creation of properties, their links to
            // features, the model's property list and the properties given to model variants.
            List<lormeVan.Set.Produkty.Nexo.AddWlasciwosc> awc = new List<AddWlasciwosc>();

            // mod is the model entity whose full signature equals produkt.Symbol. It is read again
            // after the model is saved, so the variant step can assign it even when the model was
            // created in this call.
            Model mod = null;

            IWlasciwosci wls = null;

            StawkaVat stawka;
            Waluta waluta;
            try
            {
                // The VAT rate is looked up with produkt.StawkaVAT divided by 100, and stawka is
                // used for both the purchase and the sale rate. The currency is always looked up
                // as "pln" and only feeds the supplier calls.
                stawka = lormeVan.Set.Zamowienia.Nexo.getVAT(produkt.StawkaVAT / 100, (Uchwyt)Conn);
                asortymenty = ((Uchwyt)Conn).PodajObiektTypu<IAsortymenty>();
                waluta = getWaluta("pln", (Uchwyt)Conn);
                // The unit from GetJM becomes the base unit of a newly created parent item and is
                // passed to DodajProdukt for variants. Existing items keep their unit.
                jm = GetJM(produkt.JM, (Uchwyt)Conn);
                // A group id of 0 or less means no group. grupaAsortymentu then stays null and the
                // group assignments below are skipped.
                if (produkt.GrupaId > 0)
                    grupaAsortymentu = GetGrupa(produkt.GrupaId, (Uchwyt)Conn);
                // A ProgramId of 0 or less means the ERP id is not known yet, so the item is found
                // through the model signature, the EAN or the symbol. A positive ProgramId is
                // taken as TowarId directly.
                if (produkt.ProgramId <= 0)
                {
                    asortymentOld = null;
                    // The variant-model path needs MultiWarianty and at least one attribute. It
                    // can only be reached without a ProgramId, so a product that has one never
                    // builds or updates a model.
                    if (this.Konfiguracja.MultiWarianty && produkt.Atrybuty != null && produkt.Atrybuty.Count > 0)
                    {
                        try
                        {
                            czyModelWariantowy = true;
                            modele = ((Uchwyt)Conn).PodajObiektTypu<IModele>();
                            // The existing model is matched by full signature equal to the product
                            // symbol. Null means a new model is created further down.
                            mod = modele.Dane.Wszystkie().FirstOrDefault(p => p.Sygnatura.PelnaSygnatura == produkt.Symbol);
                            ICechyAsortymentu caa = ((Uchwyt)Conn).PodajObiektTypu<ICechyAsortymentu>();
                            wls = ((Uchwyt)Conn).PodajObiektTypu<IWlasciwosci>();
                            foreach (Atrybut item in produkt.Atrybuty)
                            {
                                // On this path every attribute needs its own symbol, because
                                // variants are later matched to lwc entries by it. One empty
                                // symbol overwrites ErrMsg and ends the call before the model is
                                // touched, although features created for earlier attributes stay
                                // saved.
                                if (string.IsNullOrEmpty(item.Symbol))
                                {
                                    ErrMsg = "Brak kodu Atrybutu dla produktu z ID: " + produkt.Symbol;
                                    return false;
                                }
                                // The Atrybut properties are scanned by reflection. Every property
                                // whose name contains "Cecha" carries a property name, and the
                                // sibling property with "Cecha" replaced by "Wartosc" carries
                                // the feature value.
                                System.Reflection.PropertyInfo[] properties = typeof(Atrybut).GetProperties();
                                if (properties != null)
                                {
                                    foreach (System.Reflection.PropertyInfo pi in properties)
                                    {
                                        string value = string.Empty;
                                        // Only non-null Cecha values are used. The Cecha text
                                        // becomes the property name, and an empty text skips that
                                        // property for this attribute.
                                        if (pi.Name.Contains("Cecha") && pi.GetValue(item) != null)
                                        {
                                            value = pi.GetValue(item).ToString();
                                            if (string.IsNullOrEmpty(value))
                                            {
                                                continue;
                                            }

                                            // If the sibling property does not exist or its value
                                            // is null, this line throws. The inner catch turns
                                            // that into a "Błąd dodania atrybutu" message and a
                                            // false return. The sibling's text becomes the feature
                                            // name.
                                            string cechaWartosc = properties.Where(o => o.Name == pi.Name.Replace("Cecha", "Wartosc")).FirstOrDefault().GetValue(item).ToString();
                                            // The property symbol is built from the Wartosc-side
                                            // name and the parent symbol, so all attributes of one
                                            // product share it. For example, a property named
                                            // CechaX on product ABC gives NX_WartoscX_ABC.
                                            // Different products therefore get separate
                                            // properties.
                                            string symbol = "NX_" + pi.Name.Replace("Cecha", "Wartosc") + "_" + produkt.Symbol;
                                            // Features are matched by name, ignoring case, across
                                            // all features. The same value text therefore reuses
                                            // one feature, even when it comes from other products
                                            // or properties.
                                            CechaAsortymentu cechaNEXO = caa.Dane.Wszystkie().Where(o => o.Nazwa.ToLower() == cechaWartosc.ToLower()).FirstOrDefault();
                                            // Jezeli brak cechy to nalezy dodac
                                            if (cechaNEXO == null)
                                            {
                                                // A missing feature is created and saved, then read
                                                // back by name to get the stored entity. The
                                                // read-back compares names case-sensitively, unlike
                                                // the lookup above.
                                                using (var casort = caa.Utworz())
                                                {
                                                    casort.Dane.Nazwa = cechaWartosc;
                                                    casort.Zapisz();
                                                }
                                                cechaNEXO = caa.Dane.Wszystkie().Where(o => o.Nazwa == cechaWartosc).FirstOrDefault();
                                            }
                                            // For a symbol not yet in awc, a new entry is started
                                            // with this Cecha text as its name, so a property's
                                            // name comes from the first attribute that has it.
                                            // Later attributes only add their feature if no
                                            // feature with the same name, ignoring case, is listed
                                            // yet.
                                            AddWlasciwosc awcValue = awc.Where(o => o.SKU == symbol).FirstOrDefault();
                                            if (awcValue == null)
                                                awc.Add(new AddWlasciwosc()
                                                {
                                                    Name = value,
                                                    SKU = symbol,
                                                    CechaNexo = new List<CechaAsortymentu>() { cechaNEXO }
                                                });
                                            else
                                                if (awcValue.CechaNexo.Where(o => o.Nazwa.ToLower() == cechaNEXO.Nazwa.ToLower()).Count() == 0)
                                                awcValue.CechaNexo.Add(cechaNEXO);

                                            // DodajDoNazwy joins the Cecha text and the feature
                                            // name with no separator. For example, Cecha text
                                            // Kolor with feature Red gives " KolorRed</br>". These
                                            // fragments are appended to the parent name of model
                                            // variants.
                                            lwc.Add(new ModelWlaciwoscCecha()
                                            {
                                                Cecha = cechaNEXO,
                                                SKU_Wlasciwosci = symbol,
                                                Name_Wlasciwosc = value,
                                                Symbol = item.Symbol,
                                                DodajDoNazwy = " " + value + cechaWartosc + "</br>"
                                            });
                                        }
                                    }
                                }
                            }
                            // je numbers the model's properties in awc order, starting at 1. It
                            // advances for every awc entry, even when that property was already on
                            // the model. ko records whether the first model save succeeded.
                            int je = 1;
                            bool ko = false;
                            var opis = produkt.Opis ?? string.Empty;
                            // The description is cut to 3999 characters for the model only. Items
                            // further down receive produkt.Opis untrimmed.
                            if (opis.Length > 3999)
                            {
                                opis = opis.Substring(0, 3999);
                            }
                            if (mod != null)
                            {
                                model = modele.Znajdz(mod);
                                // For an existing model, Typ selects what changes. Full rewrites
                                // the description and name and clears the property list so it is
                                // rebuilt below. TylkoOpis and TylkoNazwa change only their own
                                // field, and other types save the model unchanged.
                                if (this.Konfiguracja.Typ == TypAktualizacji.Full || this.Konfiguracja.Typ == TypAktualizacji.TylkoOpis)
                                {
                                    model.Dane.Opis = opis;
                                }
                                if (this.Konfiguracja.Typ == TypAktualizacji.Full || this.Konfiguracja.Typ == TypAktualizacji.TylkoNazwa)
                                {
                                    model.Dane.Nazwa = produkt.Nazwa;
                                }
                                if (this.Konfiguracja.Typ == TypAktualizacji.Full)
                                {
                                    model.Dane.WlasciwosciModelu.Clear();
                                }
                                // A failed save sets ko to false and appends each member error.
                                // The ko check further down then ends the call with false.
                                if (model.Zapisz())
                                {
                                    ko = true;
                                }
                                else
                                {
                                    ko = false;
                                    foreach (ITypedDataErrorInfo be in model.Bledy)
                                    {
                                        foreach (object err in be.MemberErrors)
                                        {
                                            ErrMsg = ErrMsg + "Błąd aktualizacji modelu: " + produkt.Symbol + " - " + ((IGrouping<IDataError, string>)err).Key + Environment.NewLine;
                                            wynik = false;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A new model gets the description, the name and the product
                                // symbol as its full signature, so a later call finds it with the
                                // lookup above.
                                model = modele.Utworz();
                                model.Dane.Opis = opis;
                                model.Dane.Nazwa = produkt.Nazwa;
                                model.Dane.Sygnatura.PelnaSygnatura = produkt.Symbol;
                                if (model.Zapisz())
                                {
                                    ko = true;
                                }
                                else
                                {
                                    ko = false;
                                    foreach (ITypedDataErrorInfo be in model.Bledy)
                                    {
                                        foreach (object err in be.MemberErrors)
                                        {
                                            ErrMsg = ErrMsg + "Błąd nowego modelu: " + produkt.Symbol + " - " + ((IGrouping<IDataError, string>)err).Key + Environment.NewLine;
                                            wynik = false;
                                        }
                                    }
                                }
                            }
                            if (ko)
                            {
                                // Properties and their feature links are built only in Full mode.
                                // Other types keep whatever properties the model already has.
                                if (Konfiguracja.Typ == TypAktualizacji.Full)
                                {
                                    foreach (var awczp in awc)
                                    {
                                        // Each property is looked up by symbol and, if missing,
                                        // created with the awc name and then read back.
                                        // currentProp is opened for editing so it can be linked to
                                        // features.
                                        Wlasciwosc parentproperty = wls.Dane.Wszystkie().Where(o => o.Symbol == awczp.SKU).FirstOrDefault();
                                        IWlasciwosc currentProp = null;
                                        if (parentproperty == null)
                                        {
                                            currentProp = wls.Utworz();
                                            currentProp.Dane.Nazwa = awczp.Name;
                                            currentProp.Dane.Symbol = awczp.SKU;
                                            currentProp.Zapisz();
                                            parentproperty = wls.Dane.Wszystkie().Where(o => o.Symbol == awczp.SKU).FirstOrDefault();
                                        }

                                        currentProp = wls.Znajdz(parentproperty);


                                        // Each collected feature is opened, and this property is
                                        // added to its list unless one with the same symbol is
                                        // already there. The feature is saved at once, independent
                                        // of the later model save.
                                        foreach (CechaAsortymentu ca in awczp.CechaNexo.ToList())
                                        {
                                            using (var ici = caa.Znajdz(ca))
                                            {
                                                if (ici.Dane.Wlasciwosci.Where(o => o.Symbol == awczp.SKU).FirstOrDefault() == null)
                                                {
                                                    if (currentProp != null)
                                                    {
                                                        ici.Dane.Wlasciwosci.Add(currentProp.Dane);
                                                        ici.Zapisz();
                                                    }
                                                }
                                            }
                                        }

                                        // The property entity is read again and added to the model
                                        // only if the model does not reference it yet, marked
                                        // unique and required with LP = je. For example, two awc
                                        // entries on a cleared model get LP 1 and 2 in awc order.
                                        var currentProp2 = wls.Dane.Wszystkie().Where(o => o.Symbol == awczp.SKU).FirstOrDefault();

                                        if (model.Dane.WlasciwosciModelu.Where(o => o.Wlasciwosc == currentProp2).Count() == 0)
                                        {
                                            WlasciwoscModelu wlasciwoscModelu;
                                            wlasciwoscModelu = new WlasciwoscModelu();
                                            model.Dane.WlasciwosciModelu.Add(wlasciwoscModelu);
                                            wlasciwoscModelu.LP = je;
                                            wlasciwoscModelu.Unikalna = true;
                                            wlasciwoscModelu.Wlasciwosc = currentProp2;
                                            wlasciwoscModelu.Wymagana = true;
                                        }

                                        je++;
                                    }
                                    // This second save stores the property list. Its failure
                                    // appends the errors and returns false directly, without
                                    // setting wynik.
                                    if (!model.Zapisz())
                                    {
                                        foreach (ITypedDataErrorInfo be in model.Bledy)
                                        {
                                            foreach (object err in be.MemberErrors)
                                            {
                                                ErrMsg = ErrMsg + "Błąd aktualizacji modelu: " + produkt.Symbol + " - " + ((IGrouping<IDataError, string>)err).Key + Environment.NewLine;
                                            }
                                        }
                                        return false;
                                    }
                                }

                                // mod is read again now that the model exists, so a model created
                                // in this call can be linked to the variant items.
                                mod = modele.Dane.Wszystkie().FirstOrDefault(p => p.Sygnatura.PelnaSygnatura == produkt.Symbol);
                            }
                            else
                            {
                                return false;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception in the model step, including those from the reflection
                            // lookups, appends to ErrMsg and returns false at once. No item is
                            // created in that case.
                            ErrMsg = ErrMsg + "Błąd dodania atrybutu Modelowi: " + produkt.Symbol + " - " + ex.Message + Environment.NewLine;
                            return false;
                        }
                    }
                    else
                    {
                        // With EAN lookup on, an item whose base unit's basic barcode equals the
                        // EAN takes priority. produkt.Symbol itself is overwritten with that
                        // item's symbol, so every later lookup by produkt.Symbol in this call uses
                        // the ERP symbol.
                        if (Konfiguracja.wyszukajproduktEAN && produkt.EAN != string.Empty)
                        {
                            Asortyment tw2 = asortymenty.Dane.Wszystkie().FirstOrDefault(p => p.PodstawowaJednostkaMiaryAsortymentu.PodstawowyKodKreskowy.Kod == produkt.EAN);
                            if (tw2 != null)
                                produkt.Symbol = tw2.Symbol;
                        }
                        // asortymentOld is opened by symbol and stays available to the
                        // partial-update branches. When it is found, TowarId takes its id, which
                        // sends Full mode to the update steps instead of creation.
                        asortymentOld = asortymenty.Znajdz(produkt.Symbol);
                        if (asortymentOld != null)
                        {
                            TowarId = asortymentOld.Dane.Id;
                        }
                    }
                }
                else
                {
                    // With a known ProgramId, asortymentOld is loaded by that id for the
                    // partial-update branches below, which use asortymentOld directly.
                    TowarId = produkt.ProgramId;
                    // In Full mode nothing is loaded here. A positive TowarId alone skips
                    // creation, and the Full steps open the item by produkt.Symbol, not by this
                    // id.
                    if (Konfiguracja.Typ != TypAktualizacji.Full)
                    {
                        Asortyment asPid = asortymenty.Dane.Wszystkie().FirstOrDefault(p => p.Id == this.TowarId);
                        if (asPid != null)
                            asortymentOld = asortymenty.Znajdz(asPid);
                    }
                }
                // The simple-item path runs only in Full mode and only outside the model path.
                // With a model, the product itself gets no item; only its variants do.
                if (!czyModelWariantowy && Konfiguracja.Typ == TypAktualizacji.Full)
                {
                    // An item is created only when neither a ProgramId nor a symbol or EAN match
                    // produced one.
                    if (TowarId <= 0 && asortymentOld == null)
                    {
                        try
                        {
                            itemNew = true;
                            asort = asortymenty.Utworz();
                            asort.Dane.Symbol = produkt.Symbol;

                            // The prefix is appended after the name with a space, so name Lamp
                            // with prefix X gives "Lamp X". It is applied only at creation and to
                            // the name update of an item created in this call.
                            if (!string.IsNullOrEmpty(Konfiguracja.ProductPrefix))
                            {
                                asort.Dane.Nazwa = string.Format("{0} {1}", produkt.Nazwa, Konfiguracja.ProductPrefix);
                            }
                            else
                            {
                                asort.Dane.Nazwa = produkt.Nazwa;
                            }

                            // The ERP Opis field takes the short shop description. The long one
                            // goes to PelnaCharakterystyka in the update step below.
                            asort.Dane.Opis = produkt.KrotkiOpis;
                            asort.Dane.StawkaVatSprzedaz = stawka;
                            asort.Dane.StawkaVatKupno = stawka;
                            // The new item gets jm as its base unit here. Barcode, sizes and
                            // weight for that unit are set later on a fresh handle.
                            asort.JednostkiMiary.DodajPodstawowaJednostkeMiary(jm);
                            rodzajeAsortymentu = ((Uchwyt)Conn).PodajObiektTypu<IRodzajeAsortymentu>();


                            // The purchase price becomes the evidence price only when it is
                            // positive, so a price of 0 leaves the ERP default.
                            if (produkt.Ceny.Zakupu > 0.0m)
                            {
                                asort.Dane.CenaEwidencyjna = produkt.Ceny.Zakupu;
                            }

                            asort.Dane.SklepInternetowy = true;
                            if (grupaAsortymentu != null)
                            {
                                asort.Dane.Grupa = grupaAsortymentu;
                            }
                            // For the item kind, ReplaceItemToSet takes priority over
                            // produktJakoUsluga. With neither switch on, the item is a plain goods
                            // item.
                            if (Konfiguracja.ReplaceItemToSet)
                            {
                                asort.Dane.Rodzaj = rodzajeAsortymentu.DaneDomyslne.Komplet;
                            }
                            else if (Konfiguracja.produktJakoUsluga)
                            {
                                asort.Dane.Rodzaj = rodzajeAsortymentu.DaneDomyslne.Usluga;
                            }
                            else
                            {
                                asort.Dane.Rodzaj = rodzajeAsortymentu.DaneDomyslne.Towar;
                            }

                            // A failed create appends each member error and leaves TowarId at 0,
                            // so the whole TowarId > 0 block below is skipped. On success, TowarId
                            // takes the new id.
                            if (!asort.Zapisz())
                            {
                                foreach (ITypedDataErrorInfo be2 in asort.Bledy)
                                {
                                    foreach (object err2 in be2.MemberErrors)
                                    {
                                        this.ErrMsg += string.Format("Błąd dodania asortymentu: {0} - {1} {2}", produkt.Symbol, ((IGrouping<IDataError, string>)err2).Key, Environment.NewLine);
                                        wynik = false;
                                    }
                                }
                            }
                            else
                            {
                                TowarId = asort.Dane.Id;
                            }

                        }
                        finally
                        {
                            // The creating handle is disposed whether or not the save worked.
                            // Later steps reopen the saved item by symbol.
                            if (asort != null)
                                asort.Dispose();
                        }
                    }
                    // Every step below opens its own handle by produkt.Symbol, edits it, saves it
                    // and disposes it.
                    if (TowarId > 0)
                    {
                        if (Konfiguracja.UpdateA2S)
                        {
                            // Each A2S field is written only if an advanced field with that exact
                            // name exists, and a missing one is skipped. The item is saved only if
                            // the field list could be read. This using disposes the handle held in
                            // asortymentOld.
                            using (asortymentOld = asortymenty.Znajdz(produkt.Symbol))
                            {

                                IZaawansowanePolaWlasne zpw = ((Uchwyt)Conn).PodajObiektTypu<IZaawansowanePolaWlasne>();
                                if (zpw.SprobujPobracZaawansowanePolaWlasne<Asortyment>(out var results))
                                {
                                    IZaawansowanePoleWlasne iZaawansowanePoleWlasne = results.Where(p => p.Nazwa == "ProductId").FirstOrDefault();
                                    if (iZaawansowanePoleWlasne != null)
                                    {
                                        ((Uchwyt)Conn).UtworzPolaWlasneAdv2Accessor(asortymentOld.Dane, true).UstawWartoscTypuLiczbaCalkowita(iZaawansowanePoleWlasne.Nazwa, produkt.A2S_ID);
                                    }
                                    iZaawansowanePoleWlasne = results.Where(p => p.Nazwa == "Quantity").FirstOrDefault();
                                    if (iZaawansowanePoleWlasne != null)
                                    {
                                        ((Uchwyt)Conn).UtworzPolaWlasneAdv2Accessor(asortymentOld.Dane, true).UstawWartoscTypuLiczbaCalkowita(iZaawansowanePoleWlasne.Nazwa, (int)produkt.Ilosc);
                                    }
                                    iZaawansowanePoleWlasne = results.Where(p => p.Nazwa == "Supplier").FirstOrDefault();
                                    if (iZaawansowanePoleWlasne != null && string.IsNullOrEmpty(produkt.Dostawca) == false)
                                    {
                                        ((Uchwyt)Conn).UtworzPolaWlasneAdv2Accessor(asortymentOld.Dane, true).UstawWartoscTypuTekst(iZaawansowanePoleWlasne.Nazwa, produkt.Dostawca);
                                    }


                                    // QuantityItems is written only when SumaIlosc has a value.
                                    // The int cast truncates toward zero, so 2.9 becomes 2.
                                    iZaawansowanePoleWlasne = results.Where(p => p.Nazwa == "QuantityItems").FirstOrDefault();
                                    if (iZaawansowanePoleWlasne != null)
                                    {
                                        var sumaIlosc = produkt.SumaIlosc;
                                        if (sumaIlosc.HasValue)
                                            ((Uchwyt)Conn).UtworzPolaWlasneAdv2Accessor(asortymentOld.Dane, true).UstawWartoscTypuLiczbaCalkowita(iZaawansowanePoleWlasne.Nazwa, (int)sumaIlosc.Value);
                                    }
                                    asortymentOld.Zapisz();
                                }
                            }
                        }

                        // Up to four extra fields are collected. Each one needs both a configured
                        // field name and a non-empty product value.
                        List<PoleDodatkowe> polaDodatkowe = new List<PoleDodatkowe>();

                        if (!string.IsNullOrEmpty(Konfiguracja.PoleDodatkowe1) && !string.IsNullOrEmpty(produkt.PoleDodatkowe1))
                            polaDodatkowe.Add(new PoleDodatkowe() { FieldName = Konfiguracja.PoleDodatkowe1, FieldValue = produkt.PoleDodatkowe1 });
                        if (!string.IsNullOrEmpty(Konfiguracja.PoleDodatkowe2) && !string.IsNullOrEmpty(produkt.PoleDodatkowe2))
                            polaDodatkowe.Add(new PoleDodatkowe() { FieldName = Konfiguracja.PoleDodatkowe2, FieldValue = produkt.PoleDodatkowe2 });
                        if (!string.IsNullOrEmpty(Konfiguracja.PoleDodatkowe3) && !string.IsNullOrEmpty(produkt.PoleDodatkowe3))
                            polaDodatkowe.Add(new PoleDodatkowe() { FieldName = Konfiguracja.PoleDodatkowe3, FieldValue = produkt.PoleDodatkowe3 });
                        if (!string.IsNullOrEmpty(Konfiguracja.PoleDodatkowe4) && !string.IsNullOrEmpty(produkt.PoleDodatkowe4))
                            polaDodatkowe.Add(new PoleDodatkowe() { FieldName = Konfiguracja.PoleDodatkowe4, FieldValue = produkt.PoleDodatkowe4 });

                        if (polaDodatkowe.Count > 0)
                        {
                            IZaawansowanePolaWlasne zpw = ((Uchwyt)Conn).PodajObiektTypu<IZaawansowanePolaWlasne>();
                            // The item is opened by produkt.Symbol. If the advanced field list
                            // cannot be read, nothing is written and the item is not saved.
                            using (IAsortyment asortymenti = asortymenty.Znajdz(produkt.Symbol))
                            {
                                if (zpw.SprobujPobracZaawansowanePolaWlasne<Asortyment>(out var results))
                                {
                                    foreach (PoleDodatkowe pd in polaDodatkowe)
                                    {
                                        // The custom field name is the configured name with every
                                        // "Field" removed, so "WeightField" gives "Weight". A name
                                        // with no matching advanced field is skipped.
                                        string idField = pd.FieldName.Replace("Field", string.Empty);
                                        IZaawansowanePoleWlasne iZaawansowanePoleWlasne = results.Where(p => p.Nazwa == idField).FirstOrDefault();

                                        if (iZaawansowanePoleWlasne != null)
                                        {
                                            var apw = ((Uchwyt)Conn).UtworzPolaWlasneAdv2Accessor(asortymenti.Dane, true);
                                            // Values are written according to the field's type.
                                            // Text is cut to 4000 characters and one-line text to
                                            // 255. Dates, decimals and integers are parsed with
                                            // the current culture, and a value that fails to parse
                                            // is skipped silently. Other field types are ignored.
                                            switch (iZaawansowanePoleWlasne.Typ)
                                            {

                                                case TypSkalarnyZaawansowanegoPolaWlasnego.Tekst:
                                                    string v = pd.FieldValue;
                                                    if (v != null && v.Length > 4000)
                                                        v = pd.FieldValue.Substring(0, 4000);

                                                    apw.UstawWartoscTypuTekst(iZaawansowanePoleWlasne.Nazwa, v);
                                                    break;
                                                case TypSkalarnyZaawansowanegoPolaWlasnego.TekstJednowierszowy:
                                                    string v2 = pd.FieldValue;
                                                    if (v2 != null && v2.Length > 255)
                                                        v2 = pd.FieldValue.Substring(0, 255);

                                                    apw.UstawWartoscTypuTekst(iZaawansowanePoleWlasne.Nazwa, v2);
                                                    break;
                                                case TypSkalarnyZaawansowanegoPolaWlasnego.Data:
                                                    DateTime d;
                                                    if (DateTime.TryParse(pd.FieldValue, out d))
                                                        apw.UstawWartoscTypuData(iZaawansowanePoleWlasne.Nazwa, d);
                                                    break;
                                                case TypSkalarnyZaawansowanegoPolaWlasnego.LiczbaRzeczywistaZmiennoprzecinkowa:
                                                    decimal dL = 0;
                                                    if (decimal.TryParse(pd.FieldValue, out dL))
                                                        apw.UstawWartoscTypuLiczbaRzeczywista(iZaawansowanePoleWlasne.Nazwa, dL);
                                                    break;
                                                case TypSkalarnyZaawansowanegoPolaWlasnego.LiczbaCalkowita:
                                                    int li = 0;
                                                    if (int.TryParse(pd.FieldValue, out li))
                                                        apw.UstawWartoscTypuLiczbaCalkowita(iZaawansowanePoleWlasne.Nazwa, li);
                                                    break;

                                            }
                                        }
                                    }
                                    // All extra fields are stored with one save, and its result is
                                    // not checked.
                                    asortymenti.Zapisz();
                                }
                            }
                        }

                        // A flag is given only to an item created in this call, and only if
                        // NewFlag matches the id of an existing own flag. Updated items are never
                        // flagged here.
                        if (itemNew && produkt.NewFlag > 0)
                        {
                            using (IAsortyment asortymentii = asortymenty.Znajdz(produkt.Symbol))
                            {
                                IFlagiWlasne ifw = ((Uchwyt)Conn).PodajObiektTypu<IFlagiWlasne>();
                                FlagaWlasna fw = ifw.Dane.Wszystkie().Where(p => p.Id == produkt.NewFlag).FirstOrDefault();
                                if (fw != null)
                                {
                                    ifw.NadajFlage(fw.Id, typeof(Asortyment), asortymentii.Dane.Id);
                                }
                            }
                        }

                        // This step carries most of the field updates, each gated by its own
                        // Czy... switch. SklepInternetowy is set to true whenever this step runs.
                        using (IAsortyment asortymenti = asortymenty.Znajdz(produkt.Symbol))
                        {
                            if (grupaAsortymentu != null)
                            {
                                asortymenti.Dane.Grupa = grupaAsortymentu;
                            }
                            // A positive CechaId is passed to the attribute helper from the
                            // Atrybut namespace, with this connection and no transaction.
                            if (produkt.CechaId > 0)
                            {
                                new lormeVan.Set.Atrybut.Nexo
                                {
                                    Conn = Conn,
                                    Trans = null
                                }.DodajAtrybut(asortymenti, produkt.CechaId);
                            }
                            if (Konfiguracja.CzyAktualizowacNazwa)
                            {
                                // On updates, the plain shop name overwrites the ERP name, so a
                                // prefix added at creation is dropped once names are updated.
                                if (itemNew && !string.IsNullOrEmpty(Konfiguracja.ProductPrefix))
                                {
                                    asortymenti.Dane.Nazwa = string.Format("{0} {1}", produkt.Nazwa, Konfiguracja.ProductPrefix);
                                }
                                else
                                {
                                    asortymenti.Dane.Nazwa = produkt.Nazwa;
                                }
                                if (!string.IsNullOrEmpty(produkt.ProductUrl))
                                {
                                    asortymenti.Dane.StronaWWW = produkt.ProductUrl;
                                }
                            }
                            if (Konfiguracja.CzyAktualizowacKrotkiOpis)
                            {
                                asortymenti.Dane.Opis = produkt.KrotkiOpis;
                            }
                            if (Konfiguracja.CzyAktualizowacCeny && produkt.Ceny.Zakupu > 0m)
                            {
                                asortymenti.Dane.CenaEwidencyjna = produkt.Ceny.Zakupu;
                            }
                            asortymenti.Dane.SklepInternetowy = true;
                            if (this.Konfiguracja.CzyAktualizowacProdukty)
                            {
                                asortymenti.Dane.StawkaVatSprzedaz = stawka;
                                asortymenti.Dane.StawkaVatKupno = stawka;
                            }
                            // The EAN is added only if no item has it on its base unit yet. If it
                            // is already used, even by this same item, the barcode is skipped.
                            if (produkt.EAN != string.Empty)
                            {
                                KodKreskowy kod = new KodKreskowy();
                                kod.Kod = produkt.EAN;
                                if (asortymenty.Dane.Wszystkie().Count(p => p.PodstawowaJednostkaMiaryAsortymentu.KodyKreskowe.Any(kk => kk.Kod == kod.Kod)) == 0)
                                {
                                    asortymenti.Dane.PodstawowaJednostkaMiaryAsortymentu.KodyKreskowe.Add(kod);

                                    asortymenti.Dane.PodstawowaJednostkaMiaryAsortymentu.PodstawowyKodKreskowy = kod;
                                }
                            }
                            // Sizes are applied with or without an EAN.
                            if (string.IsNullOrEmpty(produkt.Wysokosc) == false)
                            {
                                // A size that does not parse as an integer, such as "12.5", leaves
                                // value at 0 and is not written. Only positive sizes are stored.
                                int value = 0;
                                int.TryParse(produkt.Wysokosc, out value);
                                if (value > 0)
                                {
                                    asortymenti.Dane.PodstawowaJednostkaMiaryAsortymentu.RozmiarWysokosc = value;
                                }
                            }
                            if (string.IsNullOrEmpty(produkt.Szerokosc) == false)
                            {
                                int value = 0;
                                int.TryParse(produkt.Szerokosc, out value);
                                if (value > 0)
                                {
                                    asortymenti.Dane.PodstawowaJednostkaMiaryAsortymentu.RozmiarSzerokosc = value;
                                }
                            }
                            if (string.IsNullOrEmpty(produkt.Dlugosc) == false)
                            {
                                int value = 0;
                                int.TryParse(produkt.Dlugosc, out value);
                                if (value > 0)
                                {
                                    asortymenti.Dane.PodstawowaJednostkaMiaryAsortymentu.RozmiarDlugosc = value;
                                }
                            }
                            // Weight is written only when it is positive. The TylkoWaga branch, by
                            // contrast, writes any value.
                            if (produkt.Waga > 0m)
                            {
                                asortymenti.Dane.PodstawowaJednostkaMiaryAsortymentu.Masa = produkt.Waga;
                            }

                            // The full description is written when it is non-empty and either
                            // description updates are on or the item is new. Unlike the model's
                            // description, it is not cut to 3999 characters.
                            if (!string.IsNullOrEmpty(produkt.Opis) && (this.Konfiguracja.CzyAktualizowacOpis || itemNew))
                            {
                                asortymenti.Dane.PelnaCharakterystyka = produkt.Opis;
                            }

                            // The result of this save is not checked.
                            asortymenti.Zapisz();
                        }
                        using (var asortymenti = asortymenty.Znajdz(produkt.Symbol))
                        {
                            // When adding the supplier fails, the item is not saved here and wynik
                            // turns false. That in turn skips the category step and the prices
                            // below.
                            if ((this.Konfiguracja.CzyAktualizowacProdukty || itemNew) && produkt.Dostawca != string.Empty && !DodajDostawce((Uchwyt)Conn, asortymenti, produkt.Dostawca, produkt.SymbolDostawcy, produkt.SymbolDostawcywERP, produkt.Ceny.Zakupu, waluta))
                            {
                                wynik = false;
                            }
                            else
                            {
                                asortymenti.Zapisz();
                            }
                        }
                        using (IAsortyment asortymenti = asortymenty.Znajdz(produkt.Symbol))
                        {
                            // The producer step works like the supplier step. A failed
                            // DodajProducenta sets wynik to false and skips this handle's saves,
                            // and because wynik is then false, the category step and the prices
                            // are skipped too.
                            if ((this.Konfiguracja.CzyAktualizowacProdukty || itemNew) && produkt.Producent != string.Empty && !this.DodajProducenta(asortymenti, produkt.Producent))
                            {
                                wynik = false;
                            }
                            else
                            {
                                asortymenti.Zapisz();
                            }

                            // Categories need wynik to still be true and a positive Kategoria. The
                            // program id, settings id and algorithm switch are passed through from
                            // the configuration.
                            if (wynik && (this.Konfiguracja.CzyAktualizowacProdukty || itemNew) && produkt.Kategoria > 0 && !this.DodajKategorie(asortymenti, produkt.Kategoria, Konfiguracja.IdProgramu, Konfiguracja.IdUstawienia, Konfiguracja.CzyNowyAlgorymKategorii))
                            {
                                wynik = false;

                            }
                            if (wynik)
                            {
                                // The final save appends its member errors with no newline between
                                // them, then adds the lines returned by Rozszerzenia.WypiszBledy.
                                if (!asortymenti.Zapisz())
                                {

                                    foreach (ITypedDataErrorInfo be3 in asortymenti.Bledy)
                                    {
                                        foreach (object err3 in be3.MemberErrors)
                                        {
                                            this.ErrMsg += string.Format("Błąd aktualizacji produktu: {0} - {1}", produkt.Symbol, ((IGrouping<IDataError, string>)err3).Key);
                                        }
                                    }

                                    foreach (var item in Rozszerzenia.WypiszBledy(asortymenti))
                                        this.ErrMsg += item;

                                    wynik = false;
                                }

                            }
                        }
                        using (IAsortyment asortymenti = asortymenty.Znajdz(produkt.Symbol))
                        {
                            #region PriceListField
                            // customfield stays null when PriceListField equals the literal
                            // "PriceListField". Any other value is checked with CheckPole, which
                            // sets it to true or false. CheckPole runs even when wynik is already
                            // false.
                            bool? customfield = null;
                            if (produkt.PriceListField != "PriceListField")
                            {
                                if (CheckPole(produkt.PriceListField, asortymenti, (Uchwyt)Conn))
                                {
                                    customfield = true;
                                }
                                else
                                {
                                    customfield = false;
                                }
                            }
                            #endregion
                            if (wynik)
                            {
                                if (this.Konfiguracja.CzyAktualizowacCeny || itemNew)
                                {
                                    // Inside this gate the fourth argument always evaluates to
                                    // true, because either itemNew is true or CzyAktualizowacCeny
                                    // must be.
                                    if (!this.DodajCeny(asortymenti, produkt.Ceny, produkt.Symbol, itemNew ? true : this.Konfiguracja.CzyAktualizowacCeny, customfield))
                                    {
                                        wynik = false;
                                    }
                                }

                            }
                        }
                    }
                }
                else if (TowarId > 0 && Konfiguracja.Typ == TypAktualizacji.TylkoNazwa)
                {
                    // TylkoNazwa uses asortymentOld from the symbol or EAN lookup or from the id
                    // lookup. It writes the plain name without a prefix and saves only that
                    // change.
                    asortymentOld.Dane.Nazwa = produkt.Nazwa;
                    if (!asortymentOld.Zapisz())
                    {
                        foreach (ITypedDataErrorInfo be4 in asortymentOld.Bledy)
                        {
                            foreach (object err4 in be4.MemberErrors)
                            {
                                ErrMsg = ErrMsg + "Błąd aktualizacji produktu: " + produkt.Symbol + " - " + ((IGrouping<IDataError, string>)err4).Key;
                            }
                        }
                        wynik = false;
                    }
                }
                else
                {
                    // The price-only update opens the item by produkt.Symbol even when TowarId
                    // came from ProgramId, and it always passes true as the update flag.
                    if (TowarId > 0 && Konfiguracja.Typ == TypAktualizacji.TylkoCena)
                    {
                        using (var asortymenti = asortymenty.Znajdz(produkt.Symbol))
                        {

                            #region PriceListField
                            bool? customfield = null;
                            if (produkt.PriceListField != "PriceListField")
                            {
                                if (CheckPole(produkt.PriceListField, asortymenti, (Uchwyt)Conn))
                                {
                                    customfield = true;
                                }
                                else
                                {
                                    customfield = false;
                                }
                            }
                            #endregion
                            if (!DodajCeny(asortymenti, produkt.Ceny, produkt.Symbol, true, customfield))
                            {
                                wynik = false;
                            }
                        }
                    }
                    else if ((TowarId > 0 || czyModelWariantowy) && Konfiguracja.Typ == TypAktualizacji.TylkoOpis)
                    {
                        if (!czyModelWariantowy)
                        {
                            // If asortymentOld was not loaded, the item is
                            // fetched by TowarId here.
                            if (asortymentOld == null)
                            {
                                Asortyment asXX = asortymenty.Dane.Wszystkie().FirstOrDefault(p => p.Id == this.TowarId);
                                asortymentOld = asortymenty.Znajdz(asXX);
                            }
                            // The full description is written as given, even when it is null or
                            // empty. Full mode, by contrast, skips an empty one.
                            asortymentOld.Dane.PelnaCharakterystyka = produkt.Opis;
                            if (!asortymentOld.Zapisz())
                            {
                                foreach (ITypedDataErrorInfo be5 in asortymentOld.Bledy)
                                {
                                    foreach (object err5 in be5.MemberErrors)
                                    {
                                        this.ErrMsg += string.Format("Błąd aktualizacji produktu: {0} - {1} {2}", produkt.Symbol, ((IGrouping<IDataError, string>)err5).Key, Environment.NewLine);
                                    }
                                }
                                wynik = false;

                            }
                        }
                        // The variant part of TylkoOpis updates each existing variant's URL, sizes
                        // and first extra field, not its description. czyModelWariantowy is only
                        // set when Atrybuty has entries, so in that case the loop has a list to
                        // walk.
                        if (czyModelWariantowy || (produkt.Atrybuty != null && this.Konfiguracja.CzyAtrybut && string.IsNullOrEmpty(this.Konfiguracja.SeperatorAtrybutu) == false))
                        {
                            foreach (Atrybut atr in produkt.Atrybuty)
                            {
                                if (!string.IsNullOrEmpty(atr.Symbol))
                                {
                                    // A variant with no symbol, or one not found by its symbol, is
                                    // skipped without a message.
                                    asortymentOld = asortymenty.Znajdz(atr.Symbol);
                                    if (asortymentOld != null)
                                    {
                                        if (!string.IsNullOrEmpty(atr.ProductUrl))
                                        {
                                            asortymentOld.Dane.StronaWWW = atr.ProductUrl;
                                        }
                                        if (string.IsNullOrEmpty(atr.Wysokosc) == false)
                                        {
                                            int value = 0;
                                            int.TryParse(atr.Wysokosc, out value);
                                            if (value > 0)
                                            {
                                                asortymentOld.Dane.PodstawowaJednostkaMiaryAsortymentu.RozmiarWysokosc = value;
                                            }
                                        }
                                        if (string.IsNullOrEmpty(atr.Szerokosc) == false)
                                        {
                                            int value = 0;
                                            int.TryParse(atr.Szerokosc, out value);
                                            if (value > 0)
                                            {
                                                asortymentOld.Dane.PodstawowaJednostkaMiaryAsortymentu.RozmiarSzerokosc = value;
                                            }
                                        }
                                        if (string.IsNullOrEmpty(atr.Dlugosc) == false)
                                        {
                                            int value = 0;
                                            int.TryParse(atr.Dlugosc, out value);
                                            if (value > 0)
                                            {
                                                asortymentOld.Dane.PodstawowaJednostkaMiaryAsortymentu.RozmiarDlugosc = value;
                                            }
                                        }
                                        #region PoleDodatkowe

                                        List<PoleDodatkowe> polaDodatkowe = new List<PoleDodatkowe>();

                                        // Only the first extra field is taken from the attribute.
                                        // Fields 2 to 4 apply to the parent item only.
                                        if (!string.IsNullOrEmpty(Konfiguracja.PoleDodatkowe1) && !string.IsNullOrEmpty(atr.PoleDodatkowe1))
                                            polaDodatkowe.Add(new PoleDodatkowe() { FieldName = Konfiguracja.PoleDodatkowe1, FieldValue = atr.PoleDodatkowe1 });

                                        if (polaDodatkowe.Count > 0)
                                        {
                                            IZaawansowanePolaWlasne zpw = ((Uchwyt)Conn).PodajObiektTypu<IZaawansowanePolaWlasne>();
                                            if (zpw.SprobujPobracZaawansowanePolaWlasne<Asortyment>(out var results))
                                            {
                                                foreach (PoleDodatkowe pd in polaDodatkowe)
                                                {
                                                    string idField = pd.FieldName.Replace("Field", string.Empty);
                                                    IZaawansowanePoleWlasne iZaawansowanePoleWlasne = results.Where(p => p.Nazwa == idField).FirstOrDefault();

                                                    if (iZaawansowanePoleWlasne != null)
                                                    {
                                                        var apw = ((Uchwyt)Conn).UtworzPolaWlasneAdv2Accessor(asortymentOld.Dane, true);
                                                        switch (iZaawansowanePoleWlasne.Typ)
                                                        {

                                                            case TypSkalarnyZaawansowanegoPolaWlasnego.Tekst:
                                                                string v = pd.FieldValue;
                                                                if (v != null && v.Length > 4000)
                                                                    v = pd.FieldValue.Substring(0, 4000);
                                                                apw.UstawWartoscTypuTekst(iZaawansowanePoleWlasne.Nazwa, v);
                                                                break;
                                                            case TypSkalarnyZaawansowanegoPolaWlasnego.TekstJednowierszowy:
                                                                string v2 = pd.FieldValue;
                                                                if (v2 != null && v2.Length > 255)
                                                                    v2 = pd.FieldValue.Substring(0, 255);

                                                                apw.UstawWartoscTypuTekst(iZaawansowanePoleWlasne.Nazwa, v2);
                                                                break;
                                                            case TypSkalarnyZaawansowanegoPolaWlasnego.Data:
                                                                DateTime d;
                                                                if (DateTime.TryParse(pd.FieldValue, out d))
                                                                    apw.UstawWartoscTypuData(iZaawansowanePoleWlasne.Nazwa, d);
                                                                break;
                                                            case TypSkalarnyZaawansowanegoPolaWlasnego.LiczbaRzeczywistaZmiennoprzecinkowa:
                                                                decimal dL = 0;
                                                                if (decimal.TryParse(pd.FieldValue, out dL))
                                                                    apw.UstawWartoscTypuLiczbaRzeczywista(iZaawansowanePoleWlasne.Nazwa, dL);
                                                                break;
                                                            case TypSkalarnyZaawansowanegoPolaWlasnego.LiczbaCalkowita:
                                                                int li = 0;
                                                                if (int.TryParse(pd.FieldValue, out li))
                                                                    apw.UstawWartoscTypuLiczbaCalkowita(iZaawansowanePoleWlasne.Nazwa, li);
                                                                break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        #endregion
                                        // Each variant is saved on its own. A failure appends its
                                        // errors and sets wynik to false, but the loop continues
                                        // with the next attribute.
                                        if (!asortymentOld.Zapisz())
                                        {
                                            foreach (ITypedDataErrorInfo be6 in asortymentOld.Bledy)
                                            {
                                                foreach (object err6 in be6.MemberErrors)
                                                {
                                                    this.ErrMsg += string.Format("Błąd aktualizacji Atrybutu: {0} - {1} {2}", produkt.Symbol, ((IGrouping<IDataError, string>)err6).Key, Environment.NewLine);
                                                }
                                            }
                                            wynik = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (TowarId > 0 && Konfiguracja.Typ == TypAktualizacji.TylkoOpisSkrocony)
                    {
                        // As with TylkoNazwa, this needs asortymentOld from the symbol or id lookup.
                        asortymentOld.Dane.Opis = produkt.KrotkiOpis;

                        if (!asortymentOld.Zapisz())
                        {
                            foreach (ITypedDataErrorInfo be7 in asortymentOld.Bledy)
                            {
                                foreach (object err7 in be7.MemberErrors)
                                {
                                    this.ErrMsg += string.Format("Błąd aktualizacji produktu: {0} - {1} {2}", produkt.Symbol, ((IGrouping<IDataError, string>)err7).Key, Environment.NewLine);
                                }
                            }
                            wynik = false;

                        }
                    }
                    else if (TowarId > 0 && Konfiguracja.Typ == TypAktualizacji.TylkoEAN)
                    {
                        // update records whether the barcode list changed, so an unchanged item is
                        // not saved. It is reset for each variant.
                        JednostkaMiaryAsortymentu jednostkaMiaryAsortymentu = null;
                        KodKreskowy kodKreskowy = null;
                        bool update = false;
                        // A blank EAN is reported but does not set wynik to false, and the variant
                        // EANs are still processed.
                        if (string.IsNullOrWhiteSpace(produkt.EAN) == false)
                        {
                            // With no basic barcode, the EAN is added and made basic. With a
                            // different basic barcode, the old one is removed and replaced, so
                            // basic A with EAN B leaves B as basic, A gone and any other barcodes
                            // kept. An equal barcode causes no save, and there is no check here
                            // for other items using the EAN.
                            jednostkaMiaryAsortymentu = asortymentOld.JednostkiMiary.PobierzPodstawowaJednostkaMiary();
                            if (jednostkaMiaryAsortymentu.PodstawowyKodKreskowy == null)
                            {
                                kodKreskowy = new KodKreskowy { Kod = produkt.EAN };
                                jednostkaMiaryAsortymentu.KodyKreskowe.Add(kodKreskowy);
                                jednostkaMiaryAsortymentu.PodstawowyKodKreskowy = kodKreskowy;
                                update = true;
                            }
                            else
                            {
                                if (jednostkaMiaryAsortymentu.PodstawowyKodKreskowy.Kod != produkt.EAN)
                                {
                                    jednostkaMiaryAsortymentu.KodyKreskowe.Remove(jednostkaMiaryAsortymentu.PodstawowyKodKreskowy);
                                    kodKreskowy = new KodKreskowy { Kod = produkt.EAN };
                                    jednostkaMiaryAsortymentu.KodyKreskowe.Add(kodKreskowy);
                                    jednostkaMiaryAsortymentu.PodstawowyKodKreskowy = kodKreskowy;
                                    update = true;
                                }
                            }

                            if (update)
                            {
                                if (!asortymentOld.Zapisz())
                                {
                                    foreach (ITypedDataErrorInfo be8 in asortymentOld.Bledy)
                                    {
                                        foreach (object err8 in be8.MemberErrors)
                                        {
                                            this.ErrMsg += string.Format("Błąd aktualizacji produktu: {0} - {1} {2}", produkt.Symbol, ((IGrouping<IDataError, string>)err8).Key, Environment.NewLine);
                                        }
                                    }
                                    wynik = false;
                                }
                            }
                        }
                        else
                        {
                            this.ErrMsg += string.Format("Brak kodu ean dla produktu {0} {1}", produkt.Symbol, Environment.NewLine);
                        }

                        // A missing attribute list is treated as empty. Only variants with a non-blank EAN
                        // and an existing symbol are touched.
                        foreach (Atrybut atr in (produkt.Atrybuty ?? Enumerable.Empty<Atrybut>()).Where(p => string.IsNullOrWhiteSpace(p.EAN) == false).ToList())
                        {
                            symbolAtrybutu = atr.Symbol;

                            // Each variant is opened by its symbol, and an unknown symbol is
                            // skipped without a message. Save errors name the variant by its EAN,
                            // not its symbol.
                            asortymentOld = asortymenty.Znajdz(symbolAtrybutu);
                            if (asortymentOld != null)
                            {

                                update = false;
                                jednostkaMiaryAsortymentu = asortymentOld.JednostkiMiary.PobierzPodstawowaJednostkaMiary();
                                if (jednostkaMiaryAsortymentu.PodstawowyKodKreskowy == null)
                                {
                                    kodKreskowy = new KodKreskowy { Kod = atr.EAN };
                                    jednostkaMiaryAsortymentu.KodyKreskowe.Add(kodKreskowy);
                                    jednostkaMiaryAsortymentu.PodstawowyKodKreskowy = kodKreskowy;
                                    update = true;
                                }
                                else
                                {
                                    if (jednostkaMiaryAsortymentu.PodstawowyKodKreskowy.Kod != atr.EAN)
                                    {

                                        jednostkaMiaryAsortymentu.KodyKreskowe.Remove(jednostkaMiaryAsortymentu.PodstawowyKodKreskowy);
                                        kodKreskowy = new KodKreskowy { Kod = atr.EAN };
                                        jednostkaMiaryAsortymentu.KodyKreskowe.Add(kodKreskowy);
                                        jednostkaMiaryAsortymentu.PodstawowyKodKreskowy = kodKreskowy;
                                        update = true;
                                    }

                                }

                                if (update)
                                {
                                    if (!asortymentOld.Zapisz())
                                    {
                                        foreach (ITypedDataErrorInfo be9 in asortymentOld.Bledy)
                                        {
                                            foreach (object err9 in be9.MemberErrors)
                                            {
                                                this.ErrMsg += string.Format("Błąd aktualizacji produktu: {0} - {1} {2}", atr.EAN, ((IGrouping<IDataError, string>)err9).Key, Environment.NewLine);
                                            }
                                        }
                                        wynik = false;
                                    }
                                }
                            }

                        }

                    }
                    else if (TowarId > 0 && Konfiguracja.Typ == TypAktualizacji.TylkoWaga)
                    {
                        // Weight is written as given, including 0, unlike Full mode, which writes
                        // only a positive weight.
                        asortymentOld.Dane.PodstawowaJednostkaMiaryAsortymentu.Masa = produkt.Waga;
                        if (!asortymentOld.Zapisz())
                        {
                            foreach (ITypedDataErrorInfo be10 in asortymentOld.Bledy)
                            {
                                foreach (object err10 in be10.MemberErrors)
                                {
                                    this.ErrMsg += string.Format("Błąd aktualizacji produktu: {0} - {1} {2}", produkt.Symbol, ((IGrouping<IDataError, string>)err10).Key, Environment.NewLine);
                                }
                            }
                            wynik = false;
                        }

                    }
                    else if (TowarId > 0 && Konfiguracja.Typ == TypAktualizacji.TylkoKategorie)
                    {
                        // A category failure overwrites ErrMsg with a generic text, discarding any
                        // earlier messages.
                        if (!this.DodajKategorie(asortymentOld, produkt.Kategoria, Konfiguracja.IdProgramu, Konfiguracja.IdUstawienia, Konfiguracja.CzyNowyAlgorymKategorii))
                        {
                            this.ErrMsg = "*** Nieokreślony błąd";
                            wynik = false;

                        }
                    }
                    else if (!czyModelWariantowy)
                    {
                        // This is reached for a non-Full type when TowarId is not positive, or for
                        // a type that none of the branches above handles. The model path is exempt
                        // because its work was already done. ErrMsg is replaced, not appended to.
                        this.ErrMsg = string.Format("Nie znaleziono produktu {0}", produkt.Symbol);
                        wynik = false;
                    }
                }

                // In Full mode each attribute becomes its own variant item, after the parent step.
                // This runs even if the parent step failed, but each variant checks wynik before
                // saving.
                if (Konfiguracja.Typ == TypAktualizacji.Full)
                {
                    // Plain variant items need CzyAtrybut and a non-empty SeperatorAtrybutu, so
                    // attributes become items even without MultiWarianty. The model path enters
                    // regardless of those switches.
                    if (czyModelWariantowy || (produkt.Atrybuty != null && this.Konfiguracja.CzyAtrybut && string.IsNullOrEmpty(this.Konfiguracja.SeperatorAtrybutu) == false))
                    {
                        // tempsku keeps the parent symbol, so an attribute without its own symbol
                        // starts from it.
                        var tempsku = produkt.Symbol;
                        foreach (Atrybut atr in produkt.Atrybuty)
                        {

                            // asortymentOld is reset for each attribute, so an earlier variant's
                            // item does not carry over into this one.
                            asortymentOld = null;

                            string sym = tempsku;
                            string opsym = string.Empty;
                            int id = 0;
                            if (string.IsNullOrEmpty(atr.Symbol) == false)
                            {
                                sym = atr.Symbol;
                                asortymentOld = asortymenty.Znajdz(sym);
                                if (asortymentOld != null)
                                {
                                    id = asortymentOld.Dane.Id;
                                }

                                // The name suffix comes from Wartosc and Wartosc2. "XL" and "Red"
                                // give " XL Red", Wartosc2 alone gives " Red", and otherwise the
                                // suffix is a space plus Wartosc, which is a lone space when
                                // Wartosc is empty.
                                if ((string.IsNullOrEmpty(atr.Wartosc) == false) && (string.IsNullOrEmpty(atr.Wartosc2) == false))
                                {
                                    opsym = string.Format(" {0} {1}", atr.Wartosc, atr.Wartosc2);
                                }
                                else if ((string.IsNullOrEmpty(atr.Wartosc2) == false))
                                {
                                    opsym = string.Format(" {0}", atr.Wartosc2);
                                }
                                else
                                {
                                    opsym = string.Format(" {0}", atr.Wartosc);

                                }
                            }
                            else
                            {

                                // For an attribute without a symbol, GetTowarId may change both
                                // sym and opsym through ref. id is 0 when it returns no item.
                                Asortyment item = GetTowarId(atr, ref sym, Konfiguracja, ref opsym);
                                id = (item == null ? 0 : item.Id);
                            }

                            // The variant takes each sale price level from the attribute only when
                            // that level is positive; promotion and purchase prices always come
                            // from the parent. The EAN falls back to the parent's only when the
                            // attribute's is exactly empty. SumaIlosc is set to 0 and Atrybuty to
                            // null.
                            Produkt produktAtr = new Produkt()
                            {
                                Ceny = new Cena
                                {
                                    Detal = atr.Cena.Detal > 0m ? atr.Cena.Detal : produkt.Ceny.Detal,
                                    Hurt = atr.Cena.Hurt > 0m ? atr.Cena.Hurt : produkt.Ceny.Hurt,
                                    Poziom3 = atr.Cena.Poziom3 > 0.0m ? atr.Cena.Poziom3 : produkt.Ceny.Poziom3,
                                    Poziom4 = atr.Cena.Poziom4 > 0.0m ? atr.Cena.Poziom4 : produkt.Ceny.Poziom4,
                                    Poziom5 = atr.Cena.Poziom5 > 0.0m ? atr.Cena.Poziom5 : produkt.Ceny.Poziom5,
                                    Poziom3Brutto = atr.Cena.Poziom3Brutto > 0.0m ? atr.Cena.Poziom3Brutto : produkt.Ceny.Poziom3Brutto,
                                    Poziom4Brutto = atr.Cena.Poziom4Brutto > 0.0m ? atr.Cena.Poziom4Brutto : produkt.Ceny.Poziom4Brutto,
                                    Poziom5Brutto = atr.Cena.Poziom5Brutto > 0.0m ? atr.Cena.Poziom5Brutto : produkt.Ceny.Poziom5Brutto,
                                    Promocja = produkt.Ceny.Promocja,
                                    Zakupu = produkt.Ceny.Zakupu
                                },
                                Dostawca = produkt.Dostawca,
                                EAN = atr.EAN != string.Empty ? atr.EAN : produkt.EAN,
                                Eksport = produkt.Eksport,
                                Id = produkt.Id,
                                Ilosc = produkt.Ilosc,
                                SumaIlosc = new decimal?(0),
                                JM = produkt.JM,
                                Kategoria = produkt.Kategoria,
                                Nazwa = produkt.Nazwa + opsym,
                                Opis = produkt.Opis,
                                PKWiU = produkt.PKWiU,
                                Producent = produkt.Producent,
                                ProgramId = produkt.ProgramId,
                                Sparowany = produkt.Sparowany,
                                StawkaVAT = produkt.StawkaVAT,
                                Symbol = sym,
                                SymbolDostawcy = produkt.SymbolDostawcy,
                                SymbolSubiektGT = produkt.SymbolSubiektGT,
                                Waga = produkt.Waga,
                                Atrybuty = null
                            };

                            // The id from the lookup decides itemNew, so a variant found neither
                            // by symbol nor by GetTowarId counts as new.
                            itemNew = id > 0 ? false : true;

                            // Variants are processed only while wynik is true and only when the
                            // symbol has at most 64 characters; a 65-character symbol skips the
                            // variant without any message. DodajProdukt may change id and itemNew
                            // through ref.
                            if (wynik && produktAtr.Symbol.Length <= 64 && this.DodajProdukt(asortymenty, jm, ref id, produktAtr, ref itemNew))
                            {
                                // Variant A2S fields take ProductId and Quantity from the
                                // attribute and Supplier from the parent. Supplier is written even
                                // when it is empty, and QuantityItems is not set for variants.
                                if (Konfiguracja.UpdateA2S)
                                {
                                    using (IAsortyment asortymenti = asortymenty.Znajdz(sym))
                                    {

                                        IZaawansowanePolaWlasne zpw = ((Uchwyt)Conn).PodajObiektTypu<IZaawansowanePolaWlasne>();
                                        if (zpw.SprobujPobracZaawansowanePolaWlasne<Asortyment>(out var results))
                                        {
                                            IZaawansowanePoleWlasne iZaawansowanePoleWlasne = results.Where(p => p.Nazwa == "ProductId").FirstOrDefault();
                                            if (iZaawansowanePoleWlasne != null)
                                            {
                                                ((Uchwyt)Conn).UtworzPolaWlasneAdv2Accessor(asortymenti.Dane, true).UstawWartoscTypuLiczbaCalkowita(iZaawansowanePoleWlasne.Nazwa, atr.A2S_ID);
                                            }
                                            iZaawansowanePoleWlasne = results.Where(p => p.Nazwa == "Quantity").FirstOrDefault();
                                            if (iZaawansowanePoleWlasne != null)
                                            {
                                                ((Uchwyt)Conn).UtworzPolaWlasneAdv2Accessor(asortymenti.Dane, true).UstawWartoscTypuLiczbaCalkowita(iZaawansowanePoleWlasne.Nazwa, (int)atr.Ilosc);
                                            }
                                            iZaawansowanePoleWlasne = results.Where(p => p.Nazwa == "Supplier").FirstOrDefault();
                                            if (iZaawansowanePoleWlasne != null)
                                            {
                                                ((Uchwyt)Conn).UtworzPolaWlasneAdv2Accessor(asortymenti.Dane, true).UstawWartoscTypuTekst(iZaawansowanePoleWlasne.Nazwa, produkt.Dostawca);
                                            }
                                        }
                                        asortymenti.Zapisz();
                                    }
                                }
                                // As in TylkoOpis, only the first extra field comes from the
                                // attribute, using the same type handling as for the parent.
                                List<PoleDodatkowe> polaDodatkowe = new List<PoleDodatkowe>();

                                if (!string.IsNullOrEmpty(Konfiguracja.PoleDodatkowe1) && !string.IsNullOrEmpty(atr.PoleDodatkowe1))
                                    polaDodatkowe.Add(new PoleDodatkowe() { FieldName = Konfiguracja.PoleDodatkowe1, FieldValue = atr.PoleDodatkowe1 });

                                if (polaDodatkowe.Count > 0)
                                {
                                    IZaawansowanePolaWlasne zpw = ((Uchwyt)Conn).PodajObiektTypu<IZaawansowanePolaWlasne>();
                                    using (IAsortyment asortymenti = asortymenty.Znajdz(sym))
                                    {
                                        if (zpw.SprobujPobracZaawansowanePolaWlasne<Asortyment>(out var results))
                                        {
                                            foreach (PoleDodatkowe pd in polaDodatkowe)
                                            {
                                                string idField = pd.FieldName.Replace("Field", string.Empty);
                                                IZaawansowanePoleWlasne iZaawansowanePoleWlasne = results.Where(p => p.Nazwa == idField).FirstOrDefault();

                                                if (iZaawansowanePoleWlasne != null)
                                                {
                                                    var apw = ((Uchwyt)Conn).UtworzPolaWlasneAdv2Accessor(asortymenti.Dane, true);
                                                    switch (iZaawansowanePoleWlasne.Typ)
                                                    {

                                                        case TypSkalarnyZaawansowanegoPolaWlasnego.Tekst:
                                                            string v = pd.FieldValue;
                                                            if (v != null && v.Length > 4000)
                                                                v = pd.FieldValue.Substring(0, 4000);
                                                            apw.UstawWartoscTypuTekst(iZaawansowanePoleWlasne.Nazwa, v);
                                                            break;
                                                        case TypSkalarnyZaawansowanegoPolaWlasnego.TekstJednowierszowy:
                                                            string v2 = pd.FieldValue;
                                                            if (v2 != null && v2.Length > 255)
                                                                v2 = pd.FieldValue.Substring(0, 255);

                                                            apw.UstawWartoscTypuTekst(iZaawansowanePoleWlasne.Nazwa, v2);
                                                            break;
                                                        case TypSkalarnyZaawansowanegoPolaWlasnego.Data:
                                                            DateTime d;
                                                            if (DateTime.TryParse(pd.FieldValue, out d))
                                                                apw.UstawWartoscTypuData(iZaawansowanePoleWlasne.Nazwa, d);
                                                            break;
                                                        case TypSkalarnyZaawansowanegoPolaWlasnego.LiczbaRzeczywistaZmiennoprzecinkowa:
                                                            decimal dL = 0;
                                                            if (decimal.TryParse(pd.FieldValue, out dL))
                                                                apw.UstawWartoscTypuLiczbaRzeczywista(iZaawansowanePoleWlasne.Nazwa, dL);
                                                            break;
                                                        case TypSkalarnyZaawansowanegoPolaWlasnego.LiczbaCalkowita:
                                                            int li = 0;
                                                            if (int.TryParse(pd.FieldValue, out li))
                                                                apw.UstawWartoscTypuLiczbaCalkowita(iZaawansowanePoleWlasne.Nazwa, li);
                                                            break;
                                                    }
                                                }
                                            }
                                            asortymenti.Zapisz();
                                        }

                                    }
                                }
                                using (IAsortyment asortymenti = asortymenty.Znajdz(sym))
                                {
                                    // The variant is recorded as soon as it is opened, before its
                                    // supplier, category, size and price steps. It can therefore
                                    // be listed even if one of those steps then fails.
                                    this.lAtrybuty.Add(new AtrybutSKU
                                    {
                                        ID = asortymenti.Dane.Id,
                                        SKU = asortymenti.Dane.Symbol
                                    });
                                    if (Konfiguracja.CzyAktualizowacNazwa)
                                    {
                                        // This uses the parent name with the variant suffix. In
                                        // model mode it is replaced again below by the name built
                                        // from the features.
                                        asortymenti.Dane.Nazwa = produktAtr.Nazwa;
                                        if (!string.IsNullOrEmpty(atr.ProductUrl))
                                        {
                                            asortymenti.Dane.StronaWWW = atr.ProductUrl;
                                        }
                                    }
                                    // Variants take the parent's short description, group and
                                    // CechaId.
                                    if (Konfiguracja.CzyAktualizowacKrotkiOpis)
                                    {
                                        asortymenti.Dane.Opis = produkt.KrotkiOpis;
                                    }
                                    if (grupaAsortymentu != null)
                                    {
                                        asortymenti.Dane.Grupa = grupaAsortymentu;
                                    }
                                    if (produkt.CechaId > 0)
                                    {
                                        new lormeVan.Set.Atrybut.Nexo
                                        {
                                            Conn = Conn,
                                            Trans = null
                                        }.DodajAtrybut(asortymenti, produkt.CechaId);
                                    }

                                    if (this.Konfiguracja.CzyAktualizowacProdukty || itemNew)
                                    {
                                        // The barcode comes from atr.EAN, not from the fallback in
                                        // produktAtr, so an attribute without an EAN gets none
                                        // here. It is added only if no item already has it on its
                                        // base unit.
                                        if (atr.EAN != string.Empty)
                                        {
                                            KodKreskowy kod = new KodKreskowy();
                                            kod.Kod = atr.EAN;
                                            if (asortymenty.Dane.Wszystkie().Count(p => p.PodstawowaJednostkaMiaryAsortymentu.KodyKreskowe.Any(kk => kk.Kod == kod.Kod)) == 0)
                                            {
                                                asortymenti.Dane.PodstawowaJednostkaMiaryAsortymentu.KodyKreskowe.Add(kod);
                                                asortymenti.Dane.PodstawowaJednostkaMiaryAsortymentu.PodstawowyKodKreskowy = kod;
                                            }
                                        }
                                    }

                                    if (string.IsNullOrEmpty(atr.Wysokosc) == false)
                                    {
                                        int value = 0;
                                        int.TryParse(atr.Wysokosc, out value);
                                        if (value > 0)
                                        {
                                            asortymenti.Dane.PodstawowaJednostkaMiaryAsortymentu.RozmiarWysokosc = value;
                                        }
                                    }
                                    if (string.IsNullOrEmpty(atr.Szerokosc) == false)
                                    {
                                        int value = 0;
                                        int.TryParse(atr.Szerokosc, out value);
                                        if (value > 0)
                                        {
                                            asortymenti.Dane.PodstawowaJednostkaMiaryAsortymentu.RozmiarSzerokosc = value;
                                        }
                                    }
                                    if (string.IsNullOrEmpty(atr.Dlugosc) == false)
                                    {
                                        int value = 0;
                                        int.TryParse(atr.Dlugosc, out value);
                                        if (value > 0)
                                        {
                                            asortymenti.Dane.PodstawowaJednostkaMiaryAsortymentu.RozmiarDlugosc = value;
                                        }
                                    }
                                    if (this.Konfiguracja.CzyAktualizowacProdukty || itemNew)
                                    {
                                        if (produkt.Dostawca != string.Empty)
                                        {
                                            // Unlike the parent's call, the variant supplier call
                                            // passes an empty supplier symbol. A failure sets
                                            // wynik to false, which also stops the remaining
                                            // variants.
                                            if (!DodajDostawce((Uchwyt)Conn, asortymenti, produkt.Dostawca, string.Empty, produkt.SymbolDostawcywERP, produkt.Ceny.Zakupu, waluta))
                                            {
                                                wynik = false;
                                            }
                                        }

                                    }
                                    if (this.Konfiguracja.CzyAktualizowacProdukty || itemNew)
                                    {
                                        if (produktAtr.Producent != string.Empty)
                                        {
                                            if (!this.DodajProducenta(asortymenti, produktAtr.Producent))
                                            {
                                                wynik = false;
                                            }
                                        }

                                    }
                                    if (wynik && (this.Konfiguracja.CzyAktualizowacProdukty || itemNew) && produktAtr.Kategoria > 0 && !this.DodajKategorie(asortymenti, produktAtr.Kategoria, Konfiguracja.IdProgramu, Konfiguracja.IdUstawienia, Konfiguracja.CzyNowyAlgorymKategorii))
                                    {
                                        wynik = false;

                                    }
                                    string errttmsg = string.Empty;
                                    // Without a model, DodajRozmiar handles the variant's size
                                    // data. On failure, its message replaces ErrMsg.
                                    if (wynik && asortymenti != null && !czyModelWariantowy)
                                    {
                                        if (!DodajRozmiar(asortymenti, atr, Konfiguracja.IdUstawienia, (Uchwyt)Conn, Konfiguracja.ConnString, ref errttmsg))
                                        {
                                            wynik = false;
                                            this.ErrMsg = errttmsg;
                                        }
                                    }

                                    // With a model, the variant is linked to mod, its property
                                    // values are filled from lwc by property symbol and this
                                    // attribute's symbol, and the collected fragments become its
                                    // name.
                                    if (wynik && asortymenti != null && czyModelWariantowy && mod != null)
                                    {
                                        asortymenti.Dane.Model = mod;
                                        string tempNazwa = string.Empty;

                                        if (asortymenti.Dane.WlasciwosciAsortymentu.Count > 0)
                                        {
                                            // If the variant already has properties, each one has
                                            // its features cleared and refilled from lwc.
                                            // Properties from awc that the variant lacks are not
                                            // added in this case.
                                            foreach (WlasciwoscAsortymentu wa in asortymenti.Dane.WlasciwosciAsortymentu.ToList())
                                            {

                                                wa.CechyAsortymentu.Clear();
                                                foreach (AddWlasciwosc awn in awc.Where(o => o.SKU == wa.Wlasciwosc.Symbol).ToList())
                                                {
                                                    ModelWlaciwoscCecha tempmodel2;
                                                    tempmodel2 = lwc.Where(o => o.SKU_Wlasciwosci == awn.SKU && o.Symbol == atr.Symbol).FirstOrDefault();
                                                    if (tempmodel2 != null)
                                                    {
                                                        if (wa.CechyAsortymentu.Where(o => o.Nazwa == tempmodel2.Cecha.Nazwa).Count() == 0)
                                                        {
                                                            wa.CechyAsortymentu.Add(tempmodel2.Cecha);
                                                        }
                                                        tempNazwa += tempmodel2.DodajDoNazwy;
                                                    }
                                                }


                                            }
                                        }
                                        else
                                        {
                                            // A variant with no properties gets one for each awc
                                            // entry, in awc order with LP from 1, required and
                                            // unique, matching the numbering used for the model.
                                            int je = 1;
                                            foreach (AddWlasciwosc awn in awc.ToList())
                                            {
                                                Wlasciwosc currentProp;
                                                currentProp = wls.Dane.Wszystkie().Where(o => o.Symbol == awn.SKU).FirstOrDefault();
                                                WlasciwoscAsortymentu wa = asortymenti.Dane.WlasciwosciAsortymentu.Where(o => o.Wlasciwosc == currentProp).FirstOrDefault();
                                                if (wa == null)
                                                {
                                                    wa = new WlasciwoscAsortymentu();
                                                    asortymenti.Dane.WlasciwosciAsortymentu.Add(wa);
                                                    wa.LP = je;
                                                    wa.Wlasciwosc = currentProp;
                                                    wa.Wymagana = true;
                                                    wa.Unikalna = true;
                                                }

                                                ModelWlaciwoscCecha tempmodel;
                                                tempmodel = lwc.Where(o => o.SKU_Wlasciwosci == awn.SKU && o.Symbol == atr.Symbol).FirstOrDefault();
                                                if (tempmodel != null)
                                                {
                                                    if (wa.CechyAsortymentu.Where(o => o.Nazwa == tempmodel.Cecha.Nazwa).Count() == 0)
                                                    {
                                                        wa.CechyAsortymentu.Add(tempmodel.Cecha);
                                                    }
                                                    tempNazwa += tempmodel.DodajDoNazwy;
                                                }

                                                je++;
                                            }
                                        }

                                        // For example, parent name Shirt with the fragment "
                                        // KolorRed</br>" gives "Shirt KolorRed</br>". The result
                                        // of this save is not checked.
                                        asortymenti.Dane.Nazwa = String.Format("{0}{1}", produkt.Nazwa, tempNazwa);
                                        asortymenti.Zapisz();
                                    }
                                }

                                // Variant prices use produktAtr.Ceny. As for the parent, the
                                // update flag always evaluates to true inside this gate.
                                using (var asortymenti = asortymenty.Znajdz(sym))
                                {
                                    #region PriceListField
                                    bool? customfield = null;
                                    if (produkt.PriceListField != "PriceListField")
                                    {
                                        if (CheckPole(produkt.PriceListField, asortymenti, (Uchwyt)Conn))
                                        {
                                            customfield = true;
                                        }
                                        else
                                        {
                                            customfield = false;
                                        }
                                    }
                                    #endregion
                                    if (wynik)
                                    {
                                        if (this.Konfiguracja.CzyAktualizowacCeny || itemNew)
                                        {
                                            if (!DodajCeny(asortymenti, produktAtr.Ceny, produktAtr.Symbol, itemNew ? true : this.Konfiguracja.CzyAktualizowacCeny, customfield))
                                            {
                                                wynik = false;
                                            }
                                        }
                                    }
                                }
                            }
                            produktAtr = null;

                        }
                    }
                }


            }
            catch (System.Exception ex)
            {
                // Any exception not handled elsewhere replaces ErrMsg with a single message naming
                // the symbol, discarding messages gathered before it.
                ErrMsg = string.Format("Błąd produktu {0} - {1} {2}", produkt.Symbol, ex.Message, Environment.NewLine);
                wynik = false;
            }
            finally
            {
                // The finally block only drops references and does not dispose these handles.
                asortymenty = null;
                jm = null;
                asortymentOld = null;
            }
            return wynik;
        }
    }
}
