/*
 * Implements IProgram on top of the lormeVan Nexo wrapper and hands ConnERP to every Nexo call.
 * SprawdzProdukt looks up an ERP item id. ParametryAktualizacji turns the stored flags of
 * idProduktu into the _a* switches, so it needs idProduktu set first and has to run before
 * Dokladnie or Szybko read those switches. Dokladnie sends a complete product with prices, texts,
 * variants and pictures through Nexo.Dodaj. Szybko pushes stock, status and prices for an existing
 * id. Results and failures are reported through the return value, errMsg, Error and the optional
 * event log.
 */
using mellaZo.model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using emoToolKit.objekty.Action;
using lormeVan;
using mellaZo.Formatki.Cennik;

namespace mellaZo.objekty.Interface
{
    #region Nexo ERP

    /// <summary>
    /// Carries per-product state between calls: the public properties are filled from outside and
    /// then read and overwritten by the methods, so values such as idProduktu, errMsg and doBazy
    /// persist from one call to the next unless they are set again.
    /// </summary>
    internal class ANexo : IProgram
    {
        public Ustawienia config { get; set; }

        public bool Error { get; set; }

        public string errMsg { get; set; }

        public int sklep { get; set; }

        public int Firma { get; set; }

        /// <summary>
        /// ERP item id of the current product, where 0 or less means it is not yet in the ERP.
        /// ParametryAktualizacji reads it, Szybko may replace it with ChangeId, and Dokladnie fills
        /// it from nexo.TowarId when it is 0 after a successful add.
        /// </summary>
        public int idProduktu { get; set; }

        public int idPamietane { get; set; }

        public int MagazynEmo { get; set; }

        public opis _opis { get; set; }

        public List<parametr> _technika { get; set; }

        public DataTable _dt { get; set; }

        /// <summary>
        /// Variants of the current product; Dokladnie turns each one into an Atrybut with its own
        /// SKU built from the product symbol, colour and size.
        /// </summary>
        public List<Warianty> dsTmpRoz { get; set; }

        /// <summary>
        /// Connection handed as-is to nexo.Conn or to the static Nexo helpers in every method that
        /// talks to the ERP.
        /// </summary>
        public object ConnERP { get; set; }

        /// <summary>
        /// The _a* switches choose which parts of a product are written: ParametryAktualizacji sets
        /// them, Szybko may clear _aCena, and Dokladnie maps them onto the Nexo settings and
        /// product fields.
        /// </summary>
        public bool _aCena { get; set; }

        public bool _aNazwa { get; set; }

        public bool _aOpis { get; set; }

        public bool _aSpecyfikacja { get; set; }

        public bool _aGrupa { get; set; }

        public bool _aZdjecia { get; set; }

        public bool _aSklep { get; set; }

        public bool _aData { get; set; }

        public bool _eksportParametrow { get; set; }

        public bool _parametryMojaKonfiguracja { get; set; }

        public string _idPola { get; set; }

        /// <summary>
        /// Per-variant results of Dokladnie: Produkt keeps the item id known before the call, and
        /// Atrybut receives the ERP variant id matched by SKU after a successful add, staying 0 for
        /// any SKU Nexo does not return.
        /// </summary>
        public List<UpdateAtrybut> doBazy { get; set; }

        public string PrefiksDystrybutora { get; set; }

        /// <summary>
        /// May be null; every write checks it first, so without a log the failure messages are
        /// simply dropped.
        /// </summary>
        public calbetro.Core.Helpers.EventLogHelper evLog { get; set; }

        public calbetro.Core.Rejestry.Helpers.Produkty uProdukty { get; set; }

        public List<RaportBledowDefinicja> RaportBledow { get; set; }

        /// <summary>
        /// Pictures for the current product, uploaded by Dokladnie only when _aZdjecia is on and
        /// the picture update rule allows it.
        /// </summary>
        public List<produkty_Zdjecia> dtZdjecia { get; set; }

        public void Open()
        {
        }

        /// <summary>
        /// Reports success without doing any work; variants are written inside Dokladnie instead.
        /// </summary>
        public bool AktualizujAtrybuty(mellaZo.model.ProductModelView dr, string fieldSKU, int MagazynId)
        {
            return true;
        }

        /// <summary>
        /// Answers false for every id passed in.
        /// </summary>
        public bool CheckAtrybut(int idAtrybutu)
        {
            return false;
        }

        /// <summary>
        /// Builds Nexo settings from config and the _a* switches, maps dr and the variants onto one
        /// Produkt, sends it with Dodaj, then records variant ids and uploads pictures. Returns
        /// false only when Dodaj fails; picture errors only set errMsg.
        /// </summary>
        public bool Dokladnie(mellaZo.model.ProductModelView dr, string fieldSKU, int MagazynId)
        {
            bool wynik = true;
            lormeVan.Set.Produkty.Nexo nexo = new lormeVan.Set.Produkty.Nexo();
            nexo.Conn = this.ConnERP;


            lormeVan.Set.Produkty.TypAktualizacji typ = lormeVan.Set.Produkty.TypAktualizacji.Produkty;
            lormeVan.Set.Produkty.Ustawienia ustawienia = new lormeVan.Set.Produkty.Ustawienia();
            ustawienia.ProductPrefix = this.config.ogolne.ProductPrefix;

            ustawienia.CzyAktualizowacKrotkiOpis = this._aOpis;
            // The long description is written only when the specification switch is on and
            // DisableDescription is off, the same rule ParametryAktualizacji applies at its end.
            ustawienia.CzyAktualizowacOpis = (this.config.ogolne.DisableDescription ? false : this._aSpecyfikacja);
            // Any configured ProductPrefix turns name updates off; for example prefix "X-" gives
            // false even when _aNazwa is true.
            ustawienia.CzyAktualizowacNazwa = (string.IsNullOrEmpty(this.config.ogolne.ProductPrefix) && this._aNazwa);
            ustawienia.CzyAktualizowacCeny = this._aCena;
            ustawienia.CzyAktualizowacProdukty = true;
            ustawienia.CzyAtrybut = true;
            ustawienia.CzyNowyAlgorymKategorii = false;
            ustawienia.IdProgramu = 2;
            ustawienia.IdUstawienia = 0;
            ustawienia.magazynPW = 0;
            ustawienia.miejsceWystawienia = string.Empty;
            ustawienia.poCzymSzukacProduktu = string.Empty;
            ustawienia.poleNazwy = string.Empty;
            ustawienia.PoziomCenowy = string.Empty;
            // Price level names are read from uProdukty only when prices are updated; otherwise
            // empty names are sent for all five levels.
            ustawienia.PoziomCenyDetal = (this._aCena ? this.uProdukty.SklepCenaDetal : string.Empty);
            ustawienia.PoziomCenyHurt = (this._aCena ? this.uProdukty.SklepCenaHurt : string.Empty);
            ustawienia.Poziom3 = (this._aCena ? this.uProdukty.SklepCenaNetto3 : string.Empty);
            ustawienia.Poziom4 = (this._aCena ? this.uProdukty.SklepCenaNetto4 : string.Empty);
            ustawienia.Poziom5 = (this._aCena ? this.uProdukty.SklepCenaNetto5 : string.Empty);
            ustawienia.PoziomCenyPromo = string.Empty;
            ustawienia.produktJakoUsluga = false;
            // This separator matches the "@" used to build the variant SKUs below, which is also
            // what the returned SKUs are matched against.
            ustawienia.SeperatorAtrybutu = "@";
            ustawienia.wyszukajproduktEAN = false;
            ustawienia.Typ = typ;
            ustawienia.ConnString = string.Empty;
            ustawienia.PoleDodatkowe1 = string.Empty;
            ustawienia.PoleDodatkowe2 = string.Empty;
            ustawienia.PoleDodatkowe3 = string.Empty;
            ustawienia.PoleDodatkowe4 = string.Empty;
            ustawienia.AtrybutWartoscSymbol = false;
            ustawienia.UpdateA2S = true;
            nexo.Konfiguracja = ustawienia;

            lormeVan.Set.Produkty.Produkt produkt = new lormeVan.Set.Produkty.Produkt();

            produkt.Ceny = new lormeVan.Set.Produkty.Cena
            {
                Detal = dr.CenaSprzedazy,
                Hurt = dr.Netto2,
                Promocja = 0,
                Zakupu = dr.CenaZakupu,
                DetalBrutto = dr.CenaBrutto,
                HurtBrutto = dr.Brutto2,
                PromocjaBrutto = 0,
                Poziom3 = dr.Netto3,
                Poziom3Brutto = dr.Brutto3,
                Poziom4 = dr.Netto4,
                Poziom4Brutto = dr.Brutto4,
                Poziom5 = dr.Netto5,
                Poziom5Brutto = dr.Brutto5

            };

            produkt.Dostawca = (string.IsNullOrEmpty(dr.Dystrybutor) ? string.Empty : dr.Dystrybutor);
            produkt.SymbolDostawcywERP = (string.IsNullOrEmpty(dr.SymbolDostawcywERP) ? string.Empty : dr.SymbolDostawcywERP);
            produkt.NewFlag = dr.NewFlag;
            produkt.PriceListField = dr.PriceListField;
            produkt.EAN = (string.IsNullOrEmpty(dr.EAN) ? string.Empty : dr.EAN);
            produkt.Eksport = true;
            produkt.Id = dr.Id;
            produkt.Ilosc = dr.Dostepnosc;
            // The unit defaults to szt when empty, and a given unit is trimmed of surrounding
            // spaces.
            produkt.JM = (string.IsNullOrEmpty(dr.JednostkaMiary) ? "szt" : dr.JednostkaMiary.Trim());

            // Group 0 is sent when group updates are off, and a null MapaId also yields 0.
            produkt.GrupaId = (this._aGrupa ? dr.MapaId.GetValueOrDefault() : 0);
            
            produkt.CechaId = dr.CechaId.GetValueOrDefault();
            produkt.Nazwa = string.Empty;

            produkt.Opis = string.Empty;
            produkt.KrotkiOpis = string.Empty;
            produkt.PKWiU = (string.IsNullOrEmpty(dr.PKWIU) ? string.Empty : dr.PKWIU);
            produkt.Producent = (string.IsNullOrEmpty(dr.Producent) ? string.Empty : dr.Producent);
            produkt.StawkaVAT = dr.VAT;
            produkt.Symbol = dr.Symbol;
            produkt.Waga = dr.Waga;
            produkt.Atrybuty = null;
            produkt.Sparowany = false;
            produkt.SymbolDostawcy = (string.IsNullOrEmpty(dr.PartNo) ? string.Empty : dr.PartNo);
            produkt.SymbolSubiektGT = string.Empty;

            produkt.PoleDodatkowe1 = string.Empty;
            produkt.PoleDodatkowe2 = string.Empty;
            produkt.PoleDodatkowe3 = string.Empty;
            produkt.PoleDodatkowe4 = string.Empty;
            produkt.A2S_ID = (int)dr.Id;
            produkt.SumaIlosc = dr.SumaDostepnosci;

            produkt.Atrybuty = new List<lormeVan.Set.Produkty.Atrybut>();

            produkt.Nazwa = dr.Nazwa;

            if (this._aOpis)
            {

                if (this.config.ogolne.Nazwa2Opis)
                {
                    produkt.KrotkiOpis = dr.Nazwa;
                }
                else
                {
                    // Line breaks are removed from the short description, so "A\r\nB" becomes
                    // "AB"; a missing _opis or KrotkiOpis gives an empty string.
                    produkt.KrotkiOpis =
                            ((this._opis != null ? this._opis.KrotkiOpis : null) != null
                                ? this._opis.KrotkiOpis.Replace("\r", string.Empty).Replace("\n", string.Empty)
                                : string.Empty);
                }
            }

            if (this._aSpecyfikacja)
            {
                // OpisHTML is passed unchanged; without _opis or with a null OpisHTML the
                // description stays empty.
                produkt.Opis =
                        ((this._opis != null ? this._opis.OpisHTML : null) != null
                            ? this._opis.OpisHTML
                            : string.Empty);
            }



            // doBazy is rebuilt only when there are variants; for a product without variants it
            // keeps whatever the previous call left.
            if (this.dsTmpRoz != null && this.dsTmpRoz.Count > 0)
            {
                // The incoming item id is saved in a local because the loop sets the field to 0 on
                // each pass; this local is what every UpdateAtrybut records as Produkt.
                int idProduktu = this.idProduktu;
                this.doBazy = new List<UpdateAtrybut>();
                foreach (Warianty tmpRoz in this.dsTmpRoz)

                {
                    this.idProduktu = 0;
                    long pr_Id = tmpRoz.pr_Id;
                    decimal pr_Ilosc = tmpRoz.pr_Ilosc;
                    decimal pr_Cena = tmpRoz.pr_Cena;
                    string symbol = dr.Symbol;
                    string str = string.Empty;
                    string prKolor = tmpRoz.pr_Kolor;
                    string prRozmiar = tmpRoz.pr_Rozmiar;

                    // A value of "0.0000" counts as empty. Symbol ABC with colour Red and size M
                    // gives ABC@Red@M, colour alone gives ABC@Red, and every other case uses the
                    // size, e.g. ABC@M, or ABC@ when both are empty.
                    if (prKolor != string.Empty && prKolor != "0.0000" && prRozmiar != string.Empty && prRozmiar != "0.0000")
                    {
                        str = string.Format("{0}@{1}@{2}", symbol, prKolor, prRozmiar);
                    }
                    else if (prKolor != string.Empty && prKolor != "0.0000" && (prRozmiar == string.Empty || prRozmiar == "0.0000"))
                    {
                        str = string.Format("{0}@{1}", symbol, prKolor);
                    }
                    else
                    {
                        str = string.Format("{0}@{1}", symbol, prRozmiar);
                    }
                    // Each variant price starts from a Clone of the product prices, and only a
                    // positive pr_Cena replaces Detal, so a variant price of 0 keeps the product's
                    // retail net price.
                    lormeVan.Set.Produkty.Cena cena1 = (lormeVan.Set.Produkty.Cena)produkt.Ceny.Clone();
                    if (pr_Cena > 0m)
                    {
                        cena1.Detal = pr_Cena;
                    }
                    produkt.Atrybuty.Add(new lormeVan.Set.Produkty.Atrybut()
                    {
                        A2S_ID = (int)pr_Id,
                        Cecha = tmpRoz.pr_Nazwa,
                        Cecha2 = tmpRoz.pr_Nazwa2,
                        EAN = tmpRoz.pr_EAN,
                        Symbol = str,
                        Wartosc = tmpRoz.pr_Kolor,
                        Wartosc2 = tmpRoz.pr_Rozmiar,
                        Cena = cena1,
                        Ilosc = pr_Ilosc
                    });

                    // Tracks the variant locally with the same SKU and the resulting retail price;
                    // Atrybut stays 0 until Nexo reports an ERP id for this SKU.
                    UpdateAtrybut updateAtrybut = new UpdateAtrybut()
                    {
                        Atrybut = 0,
                        Cena = cena1.Detal,
                        ErrMsg = string.Empty,
                        Error = false,
                        IdAtrybutu = pr_Id,
                        Ilosc = pr_Ilosc,
                        Produkt = idProduktu,
                        Symbol = str
                    };
                    this.doBazy.Add(updateAtrybut);
                }
                // A variant pass clears errMsg so that only errors from this product's add and
                // picture steps remain.
                this.errMsg = string.Empty;
            }





            // Everything after this point depends on the add succeeding; on failure no variant ids
            // or pictures are processed.
            if (nexo.Dodaj(produkt))
            {
                bool nowy = false;
                // The field is 0 here for a product not yet in the ERP and after any variant loop,
                // which zeroed it; in that case the id comes from TowarId and the product counts
                // as new for the picture rule.
                if (this.idProduktu == 0)
                {
                    this.idProduktu = nexo.TowarId;
                    nowy = true;
                }
                wynik = true;
                if (nexo.lAtrybuty != null && nexo.lAtrybuty.Count > 0)
                {
                    // Nexo returns ERP variant ids keyed by SKU; each is matched against the
                    // Symbol built above, and only the first doBazy entry with that symbol
                    // receives the id.
                    foreach (lormeVan.Set.Produkty.Nexo.AtrybutSKU atr in nexo.lAtrybuty)
                    {
                        UpdateAtrybut updateAtrybut =
                            this.doBazy.Where((UpdateAtrybut a) => a.Symbol == atr.SKU).FirstOrDefault();
                        if (updateAtrybut != null)
                        {
                            updateAtrybut.Atrybut = atr.ID;
                        }
                    }
                }
                // Existing pictures are removed only when the config asks for it and a positive
                // item id is known.
                if (this.config.ogolne.UsunZdjeciaProduktuMagazyn && this.idProduktu > 0)
                {
                    nexo.UsunZdjecia(this.idProduktu);
                }
                // Pictures are sent for every product when Aktualizuj is 1, and only for new
                // products when it is 2.
                if (this.config.obrazek.Aktualizuj == 1 ||
                    this.config.obrazek.Aktualizuj == 2 && nowy)
                {
                    // Pictures need both the per-product switch and a loaded list; a null
                    // dtZdjecia skips the upload without an error.
                    if (this._aZdjecia && this.dtZdjecia != null)
                    {
                        foreach (produkty_Zdjecia zdjecie in this.dtZdjecia)
                        {
                            try
                            {
                                bool domyslne = false;
                                // GetTempFileName creates an empty temporary file that the
                                // thumbnail is written into; it is deleted after the upload
                                // succeeds.
                                string plikMiniatury = System.IO.Path.GetTempFileName();
                                // Only text that parses as a boolean, such as True or False, is
                                // accepted; anything else leaves the picture non-default.
                                bool.TryParse(zdjecie.pz_Domyslne.ToString(), out domyslne);
                                ushort crc = 0;
                                byte[] miniatura = a2c_produkty.makeMiniatura3(zdjecie.pz_Plik.ToString(),
                                    this.config.obrazek.Max, plikMiniatury);
                                // The file checksum is narrowed to the 16-bit CRC field that
                                // DaneZdjecia carries.
                                crc = (ushort)crc32.Crc32.GetFileCRC32(plikMiniatury);
                                nexo.DodajZdjecie(this.idProduktu, new lormeVan.Set.Produkty.DaneZdjecia()
                                {
                                    CRC = crc,
                                    Domyslne = domyslne,
                                    Typ = "PNG",
                                    Zdjecie = miniatura,
                                    Nazwa = zdjecie.pz_Plik.ToString()
                                });
                                System.IO.File.Delete(plikMiniatury);
                            }
                            catch (Exception ex)
                            {
                                // A failing picture does not stop the loop or change wynik, and
                                // errMsg ends up holding the last failure.
                                this.errMsg = ex.Message;
                            }
                        }
                    }
                }
            }
            else
            {
                // Prefixes the Nexo error with the product symbol, e.g. symbol ABC and error "x"
                // give "ABC x".
                this.errMsg = string.Format("{0} {1}", dr.Symbol, nexo.ErrMsg);
                wynik = false;
            }
            return wynik;
        }

        /// <summary>
        /// Runs two optional bulk jobs across the ERP, hiding items that were not updated and
        /// zeroing virtual stock, each only when its config flag is set. Only states with Result
        /// false are logged, as errors, and nothing is returned.
        /// </summary>
        public void MetodyWejscia(int MagazynId, List<int?> ProductIds)
        {
            if (this.config.ogolne.UkryjNieaktualizowane)
            {
                foreach (lormeVan.Set.Produkty.Nexo.State message in
                    lormeVan.Set.Produkty.Nexo.UkryjNieaktualizowane(this.ConnERP).Where((lormeVan.Set.Produkty.Nexo.State a) => !a.Result).ToList<lormeVan.Set.Produkty.Nexo.State>())
                {
                    if (this.evLog == null)
                    {
                        continue;
                    }
                    this.evLog.WriteEntry(message.Message,
                        System.Diagnostics.EventLogEntryType.Error);
                }
            }
            if (this.config.ogolne.ZerujWirtualny)
            {
                foreach (lormeVan.Set.Produkty.Nexo.State state in
                    lormeVan.Set.Produkty.Nexo.ZerujWirtualne(this.ConnERP).Where((lormeVan.Set.Produkty.Nexo.State a) => !a.Result)
                        .ToList<lormeVan.Set.Produkty.Nexo.State>())
                {
                    if (this.evLog == null)
                    {
                        continue;
                    }
                    this.evLog.WriteEntry(state.Message,
                        System.Diagnostics.EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Returns ten price names, starting from fixed defaults and overwriting them in order with
        /// the price list names read from the ERP.
        /// </summary>
        public string[] NazwyCen()
        {
            string[] nazwyCen = new string[]
            {
                "netto",
                "netto2",
                "netto3",
                "brutto",
                "brutto2",
                "brutto3",
                "zakupu",
                "promocyjna",
                "marzanetto",
                "marzabrutto"
            };
            try
            {
                int indeks = 0;
                // Names fill slots from index 0 onward and extra names are ignored; e.g. three ERP
                // names replace slots 0 to 2, while slots 3 to 9 keep the defaults from "brutto"
                // onward.
                foreach (string nazwaCennika in lormeVan.Set.Produkty.Nexo.GetCennik(this.ConnERP))
                {
                    if (indeks >= nazwyCen.Length)
                    {
                        break;
                    }
                    nazwyCen[indeks] = nazwaCennika;
                    indeks++;
                }
            }
            catch (Exception ex)
            {
                // On failure the array is still returned, holding whatever was filled before the
                // exception and the defaults after it.
                if (this.evLog != null)
                {
                    this.evLog.WriteEntry(string.Concat("Błąd pobierania cen - > ", ex.Message),
                        System.Diagnostics.EventLogEntryType.Error);
                }
            }
            return nazwyCen;
        }

        /// <summary>
        /// A field stays updatable unless the list has a state with that exact Message whose Result
        /// is true. Example: UpdateCeny with Result true gives false, and a missing UpdateCeny
        /// gives true.
        /// </summary>
        private bool checkField(List<lormeVan.Set.Produkty.Nexo.State> param, string name)
        {
            bool aktualizuj = true;
            lormeVan.Set.Produkty.Nexo.State state =
                param.Where((lormeVan.Set.Produkty.Nexo.State a) => a.Message == name).FirstOrDefault();
            if (state != null)
            {
                aktualizuj = !state.Result;
            }
            return aktualizuj;
        }

        /// <summary>
        /// Sets the _a* switches for idProduktu: a product not in the ERP, or one with no stored
        /// parameters, gets every part updated; otherwise each switch comes from checkField against
        /// the stored flags.
        /// </summary>
        public void ParametryAktualizacji()
        {
            if (this.idProduktu <= 0)
            {
                this._aCena = true;
                this._aNazwa = true;
                this._aOpis = true;
                this._aSpecyfikacja = true;
                this._aZdjecia = true;
                this._aSklep = true;
                this._aData = true;
                this._aGrupa = true;
            }
            else
            {
                // Stored parameters are read per item, so idProduktu must already hold the ERP id
                // when this runs.
                List<lormeVan.Set.Produkty.Nexo.State> parametry = lormeVan.Set.Produkty.Nexo.GetParametry(this.ConnERP, this.idProduktu);
                if (parametry.Count > 0)
                {
                    this._aCena = this.checkField(parametry, "UpdateCeny");
                    this._aNazwa = this.checkField(parametry, "UpdateNazwy");
                    this._aOpis = this.checkField(parametry, "UpdateOpisu");
                    this._aSpecyfikacja = this.checkField(parametry, "UpdateSpecyfikacji");
                    this._aZdjecia = this.checkField(parametry, "UpdateZdjecia");
                    this._aSklep = this.checkField(parametry, "UpdateWSklepie");
                    this._aData = this.checkField(parametry, "UpdateData");
                    this._aGrupa = this.checkField(parametry, "UpdateGrupa");
                }
                else
                {
                    this._aCena = true;
                    this._aNazwa = true;
                    this._aOpis = true;
                    this._aSpecyfikacja = true;
                    this._aZdjecia = true;
                    this._aSklep = true;
                    this._aData = true;
                    this._aGrupa = true;
                }
            }
            // DisableDescription overrides whatever the stored flags say, so the specification is
            // never written while it is set.
            if (this.config.ogolne.DisableDescription)
            {
                this._aSpecyfikacja = false;
            }
        }

        /// <summary>
        /// Checks the warehouse through Nexo using only the connection; it returns 1 on success,
        /// and 0 on failure with Error set and the Nexo message in errMsg.
        /// </summary>
        public int SprawdzMagazyn(int firma, string Warehouse)
        {
            lormeVan.Set.Produkty.Nexo.State state = lormeVan.Set.Produkty.Nexo.SprawdzMagazyn(this.ConnERP);
            if (state.Result)
            {
                return 1;
            }
            this.Error = true;
            this.errMsg = state.Message;
            return 0;
        }

        /// <summary>
        /// Looks up an ERP item id using the first lookup mode enabled in config, then falls back
        /// to a search by part number together with the supplier's ERP symbol. A result of 0 or
        /// less means the item was not found.
        /// </summary>
        public int SprawdzProdukt(string _pn, string _symbol, string _EAN, string fieldSKU, int MagazynId,
            string symbolDostawcyERP)
        {
            int idTowaru = 0;
            lormeVan.Set.Produkty.Nexo nexo = new lormeVan.Set.Produkty.Nexo();
            nexo.Conn = this.ConnERP;

            // Order of precedence: symbol, part number, EAN when one is given and EAN checks are
            // on, and otherwise the symbol, which is also what the supplier part number mode and
            // the default case search by.
            if (this.config.ogolne.poSymbolu)
            {
                idTowaru = nexo.Szukaj(_symbol, string.Empty, string.Empty, false);
            }
            else if (this.config.ogolne.poPN)
            {
                idTowaru = nexo.Szukaj(_pn, string.Empty, string.Empty, false);
            }
            else if (!string.IsNullOrWhiteSpace(_EAN) && this.config.ogolne.SprawdzajPoEan)
            {
                idTowaru = nexo.Szukaj(string.Empty, _EAN, string.Empty, true);
            }
            else if (this.config.ogolne.PoSymboluPartNumberDoDostawcy)
            {
                idTowaru = nexo.Szukaj( _symbol,string.Empty,  string.Empty, false);
            }
            else
            {
                idTowaru = nexo.Szukaj(_symbol, string.Empty, "", false);
            }
            // The fallback runs only after a miss and only when both the supplier ERP symbol and
            // the part number are present.
            if (idTowaru <= 0 && !string.IsNullOrEmpty(symbolDostawcyERP) && !string.IsNullOrEmpty(_pn))
            {
                idTowaru = nexo.Szukaj( _pn, symbolDostawcyERP, "", false);
            }
            return idTowaru;
        }

        /// <summary>
        /// Quick update of an existing item covering stock, shop visibility, status, supplier data
        /// and optionally prices. Returns false when the product or price update reports a failure
        /// or anything throws, with the reason in errMsg.
        /// </summary>
        public bool Szybko(mellaZo.model.ProductModelView dr, int MagazynId, ChangeFields fields)
        {
            bool wynik = true;
            try
            {
                decimal QtyReal = dr.Dostepnosc;
                // A quantity in fields overrides the stock from dr, including an explicit 0.
                decimal? qty = fields.Qty;
                if (qty.HasValue)
                    QtyReal = qty.GetValueOrDefault();
                string status = string.Empty;
                bool? Internet = null;
                bool errorOnProducts = false;
                // A positive ChangeId replaces the current item id for this call and all later
                // ones that read the field.
                this.idProduktu = fields.ChangeId > 0 ? fields.ChangeId : this.idProduktu;

                // With stanCena on, prices are left alone whenever stock is above zero; e.g. stock
                // 5 clears _aCena, while stock 0 keeps it.
                if (this.config.ceny.stanCena && decimal.Compare(QtyReal, 0M) > 0)
                    this._aCena = false;

               
                if (this.idProduktu > 0)
                {
                    // The status is sent only when an availability field is configured and the
                    // shop status is not do_rozliczenia; otherwise it is empty.
                    if (this.config.dostepnosc.PoleDostepnosc != string.Empty && dr.SklepStatus != "do_rozliczenia")
                        status = dr.SklepStatus;

                    // Internet stays null unless shop updates are on. It becomes true with
                    // positive stock, or whenever CzyDostepnosc is off.
                    if (this._aSklep)
                    {
                        if (decimal.Compare(QtyReal, 0M) > 0 || !this.config.ceny.CzyDostepnosc)
                            Internet = true;
                        else
                            Internet = false;
                    }

                    // The product update runs only for a known item id, and _aCena is passed along
                    // so the ERP side can see whether prices are included.
                    lormeVan.Set.Produkty.Nexo.State state = lormeVan.Set.Produkty.Nexo.UpdateProduct(this.ConnERP, new lormeVan.Set.Produkty.Nexo.UpdProduct()
                    {
                        ID = this.idProduktu,
                        Internet = Internet,
                        Stan = QtyReal,
                        SumaStan = dr.SumaDostepnosci,
                        Status = status,
                        CenaZakupu = dr.CenaZakupu,
                        A2S_ID = (int)dr.Id,
                        Dostawca = dr.Dystrybutor,
                        SymbolDostawcy = dr.PartNo == null ? string.Empty : dr.PartNo,
                        SymbolDostawcywERP = dr.SymbolDostawcywERP == null ? string.Empty : dr.SymbolDostawcywERP
                    }, this._aCena);
                    if (!state.Result)
                    {
                        errorOnProducts = !state.Result;
                        this.errMsg = state.Message;
                    }
                }

                // The price update is skipped when the product update failed or when prices are
                // switched off.
                if (!errorOnProducts && this._aCena)
                {

                    // Net price levels come from fields, brutto values are sent as 0, and the
                    // purchase price comes from dr.
                    lormeVan.Set.Produkty.Nexo.UpdProductPrice ceny =
                        new lormeVan.Set.Produkty.Nexo.UpdProductPrice
                        {
                            TylkoZakupuNarzut = config.ceny.tylkoZakupuNarzut,
                            CzyAktualizowac = this._aCena,
                            Ceny = new lormeVan.Set.Produkty.Cena()
                            {
                                Detal = fields.Netto1,
                                DetalBrutto = 0,
                                Hurt = fields.Netto2,
                                HurtBrutto = 0,
                                Zakupu = dr.CenaZakupu,
                                Poziom3 = fields.Netto3,
                                Poziom4 = fields.Netto4,
                                Poziom5 = fields.Netto5
                            },
                            ID = this.idProduktu,
                            PoziomCenyDetal =
                                                                this.uProdukty.SklepCenaDetal,
                            PoziomCenyHurt = this.uProdukty.SklepCenaHurt,
                            Poziom3 = this.uProdukty.SklepCenaNetto3,
                            Poziom4 = this.uProdukty.SklepCenaNetto4,
                            Poziom5 = this.uProdukty.SklepCenaNetto5,
                            Field = dr.PriceListField
                        };

                    List<lormeVan.Set.Produkty.Nexo.State> states 
                        = lormeVan.Set.Produkty.Nexo.UpdatePrice(this.ConnERP, ceny)
                                .Where((lormeVan.Set.Produkty.Nexo.State a) => !a.Result)
                                .ToList<lormeVan.Set.Produkty.Nexo.State>();

                    // All failed price states are joined into errMsg with "::::", e.g. "a::::b"
                    // for two failures.
                    if (states.Count > 0)
                    {
                        errorOnProducts = true;
                        this.errMsg = string.Join("::::", states.Select((lormeVan.Set.Produkty.Nexo.State a) => a.Message));
                    }
                }
                wynik = !errorOnProducts;
            }
            catch (Exception ex)
            {
                this.errMsg = ex.Message;
                wynik = false;
            }
            return wynik;
        }

        /// <summary>
        /// Reports failure with a fixed description and does not contact the ERP.
        /// </summary>
        public Message AddWarehouse(string Name, string Symbol)
        {
            return new Message ()
            {
                Description = "FUNKCJA NIEAKTYWNA",
                Result = false
            };
        }

        /// <summary>
        /// Starts with an empty variant list, so Dokladnie skips the variant pass until variants
        /// are assigned.
        /// </summary>
        public ANexo()
        {
            this.dsTmpRoz = new List<Warianty>();
        }
    }



    #endregion Nexo ERP
}
