/*
 * Pushes one product's data into an external ERP program through an IProgram object obtained from
 * Fabryka, for one named warehouse. Aktualizuj resolves the warehouse id and the ERP product id.
 * It then takes one of two paths: a quick quantity-and-price update of the product and its
 * variants, or a full update whose description, parameters and images PobierzOpisZdjecie builds
 * from the shop database. Results return through Error, errMsg, idProduktu, doBazy and
 * RaportBledow instead of exceptions. config, Conn, ConnSQL, ConnStrEmo and uProdukty must be set
 * before Aktualizuj runs, because both paths read them without null checks.
 */
using mellaZo.Formatki;
using static mellaZo.Formatki.Cennik.a2c_produkty;
using mellaZo.model;
using lormeVan;
using emoToolKit.Data.A2C.ADuserProfisellt;
using emoToolKit.objekty;
using emoToolKit.objekty.Action;
using calbetro.Core.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using calbetro.Core.Rejestry.Helpers;
using System.Windows.Forms;

namespace mellaZo.objekty.Interface
{
    /// <summary>
    /// Wraps one IProgram per Aktualizuj call. It copies this object's settings into the program,
    /// runs the lookups and update calls in order, and copies the outcome back into its own public
    /// properties.
    /// </summary>
    class AktualizacjaProduktu : IAktualizacja
    {
        /// <summary>
        /// Warehouse name-to-id cache. It is static, so every instance shares it for the life of
        /// the process. Only ids above zero are ever added, so a failed lookup is retried on the
        /// next call.
        /// </summary>
        private static List<WarehouseItem> Warehouses = new List<WarehouseItem>();

        private List<ZdjeciaGrid> dsIMG;

        public Ustawienia config { get; set; }

        public List<RaportBledowDefinicja> RaportBledow { get; set; }

        public bool Error { get; set; }

        public string errMsg { get; set; }
        public int TypAktualizacji { get; set; }
        public int Program { get; set; }
        public int Firma { get; set; }
        public int Sklep { get; set; }
        public int idProduktu { get; set; }
        /// <summary>
        /// When this is above zero and TypAktualizacji is 2 or 3, it is used as the ERP product id,
        /// and SprawdzProdukt is not called.
        /// </summary>
        public int idPamietane { get; set; }

        private DataSet dsTmpIMG { get; set; }
        private DataTable _dt { get; set; }
        public string PrefiksDystrybutora { get; set; }
        public string Symbol { get; set; }
        private opis _opis { get; set; }
        private List<parametr> _technika { get; set; }
        private List<produkty_Zdjecia> dtZdjecia { get; set; }
        public EventLogHelper evLog { get; set; }
        private List<Warianty> dsTmpRoz { get; set; }
        public calbetro.Core.Rejestry.Helpers.Produkty uProdukty { get; set; }

        /// <summary>
        /// Builds a separate program object that has only the shop, company and ERP connection set,
        /// and returns its price names. The program used by Aktualizuj is not touched.
        /// </summary>
        public string[] NazwyCen()
        {
            IProgram pr = Fabryka.GetProgram(Program);

            pr.sklep = Sklep;
            pr.Firma = Firma;
            pr.ConnERP = Conn;

            return pr.NazwyCen();
        }

        /// <summary>
        /// Passed unchanged to each program object as its ERP connection.
        /// </summary>
        public object Conn { get; set; }
        /// <summary>
        /// Connection string for the mellazo context that PobierzOpisZdjecie opens and disposes.
        /// </summary>
        public string ConnStrEmo { get; set; }
        /// <summary>
        /// Used for registry, image and online lookups. SqlConnection.ChangeDatabase requires it to
        /// be open already.
        /// </summary>
        public SqlConnection ConnSQL { get; set; }
        /// <summary>
        /// Holds either the per-variant results from the quick path or the list returned by the
        /// program's attribute update, depending on which step ran last.
        /// </summary>
        public List<UpdateAtrybut> doBazy { get; set; }

        /// <summary>
        /// Updates a single product row. TypAktualizacji 2 means a quick update of a product that
        /// must already exist. Type 3 means a quick update when the product exists and a full
        /// update otherwise. Any other value always takes the full update. xProductHideIds is
        /// passed to the one-time MetodyWejscia step only.
        /// </summary>
        public void Aktualizuj(ProductModelView dr, string Warehouse, string fieldSKU,
            List<int?> xProductHideIds, List<Warianty> variants)
        {
            // Cleared at the start because the same instance is reused across rows, and later
            // steps test Error to decide whether to continue.
            Error = false;

            // Declared outside the try block so that the finally block can release it.
            IProgram pr = null;

            try
            {
                // config and the ERP connection are set before Open; the remaining settings are
                // copied after it.
                pr = Fabryka.GetProgram(Program);

                pr.config = config;
                pr.ConnERP = Conn;
                pr.Open();

                pr.evLog = evLog;
                pr.sklep = Sklep;
                pr.Firma = Firma;
                pr.idPamietane = idPamietane;
                pr.PrefiksDystrybutora = PrefiksDystrybutora;
                pr._eksportParametrow = config.ogolne.EksportParametrow;
                pr._parametryMojaKonfiguracja = config.ogolne.ParametryMojaKonfiguracja;
                pr.uProdukty = uProdukty;

                // The match is by exact, case-sensitive name. For example, "MAG1" and "mag1" are
                // treated as different warehouses.
                var existWarehouse = Warehouses.Where(a => a.Name == Warehouse).FirstOrDefault();

                if (existWarehouse == null)
                {
                    // This is a cache miss, so the program is asked for the id. For example, a
                    // result of 0 leaves MagazynEMO at 0 and nothing is cached.
                    int idMagazynu = pr.SprawdzMagazyn(Firma, Warehouse);
                    config.magazyn.MagazynEMO = idMagazynu;
                    if (idMagazynu > 0)
                    {
                        Warehouses.Add(new WarehouseItem { Id = idMagazynu, Name = Warehouse });
                    }

                    config.magazyn.MagazynEMO = idMagazynu;
                }
                else
                {
                    config.magazyn.MagazynEMO = existWarehouse.Id;
                }

                // pr.Error reflects Open and the warehouse lookup. If it is set, no product work
                // is done and the program's message is taken over.
                if (!pr.Error)
                {
                    // The flag lives on the shared config object, so MetodyWejscia runs once per
                    // config. The flag is set before the call, so a failure inside the call does
                    // not cause it to run again.
                    if (!config.ogolne.MetodyWejscia)
                    {
                        config.ogolne.MetodyWejscia = true;
                        pr.MetodyWejscia(config.magazyn.MagazynEMO, xProductHideIds);
                    }

                    // Example: with idPamietane 57 and type 3, product 57 is used directly. With
                    // type 1, the product is always searched by part number, symbol, EAN and
                    // supplier symbol.
                    if ((pr.idPamietane > 0) && ((TypAktualizacji == 2) || (TypAktualizacji == 3)))
                        pr.idProduktu = pr.idPamietane;
                    else
                        pr.idProduktu = pr.SprawdzProdukt(dr.PartNo, dr.Symbol, dr.EAN,
                            fieldSKU, config.magazyn.MagazynEMO, dr.SymbolDostawcywERP);

                    pr.ParametryAktualizacji();

                    // A quick update of a product that was not found only writes to the event log.
                    // Error stays false, so the attribute update below still runs.
                    if ((TypAktualizacji == 2) && (pr.idProduktu < 1))
                    {
                        if (evLog != null)
                        {
                            evLog.WriteEntry(String.Format("Produkt nie został znaleziony w bazie danych Comarch ERP Optima!{0}" +
                                "Nazwa: {1}{0}Kod producenta: {2}",
                            Environment.NewLine, dr.Nazwa, dr.Symbol), System.Diagnostics.EventLogEntryType.Error);
                        }
                    }
                    else
                    {
                        if ((TypAktualizacji == 2) || ((TypAktualizacji == 3) && (pr.idProduktu > 0)))
                        {
                            // Stores the variant list so that the loop below and the program
                            // object see the same list.
                            PobierzRozmiary(dr, variants);

                            pr.dsTmpRoz = dsTmpRoz;

                            // Aktualizacja podstawowych danych
                            if (!pr.Szybko(dr, config.magazyn.MagazynEMO,
                                new ChangeFields
                                {
                                    Grosik = config.ceny.Grosik,
                                    Round = config.ceny.Round,
                                    ChangeId = pr.idProduktu,
                                    Qty = dr.Dostepnosc,
                                    Netto1 = dr.CenaSprzedazy,
                                    Netto2 = dr.Netto2,
                                    Netto3 = dr.Netto3,
                                    Netto4 = dr.Netto4,
                                    Netto5 = dr.Netto5
                                }))
                            {
                                // The main product failed, so the variant loop is skipped.
                                Error = true;
                            }
                            else if (dsTmpRoz != null && dsTmpRoz.Count > 0)
                            {
                                // Starts a fresh result list, one entry per variant. It is kept
                                // only when an error prevents the attribute step below from
                                // replacing it.
                                doBazy = new List<UpdateAtrybut>();
                                // Captures the class field before the loop overwrites it, so every
                                // entry records the same parent product.
                                int upIDPrNagl = idProduktu;
                                int atr = 0;
                                
                                foreach (Warianty r in dsTmpRoz)
                                {
                                    UpdateAtrybut uA = new UpdateAtrybut();

                                    uA.Atrybut = r.IdProgram;
                                    uA.Error = false;

                                    // Only variants that already have an ERP id are updated, each
                                    // with its own quantity and prices. Others are recorded as
                                    // errors without any call.
                                    if (r.IdProgram > 0)
                                    {
                                        // Overwritten for each variant. After the method finishes,
                                        // idProduktu is reset from pr.idProduktu.
                                        idProduktu = r.IdProgram;
                                        if (!pr.Szybko(dr, config.magazyn.MagazynEMO,
                                            new ChangeFields
                                            {
                                                Grosik = config.ceny.Grosik,
                                                Round = config.ceny.Round,
                                                ChangeId = r.IdProgram,
                                                Qty = r.pr_Ilosc,
                                                Netto1 = r.Netto1,
                                                Netto2 = r.Netto2,
                                                Netto3 = r.Netto3,
                                                Netto4 = r.Netto4,
                                                Netto5 = r.Netto5
                                            }))
                                        {
                                            // The loop continues, so later variants are still
                                            // updated after one of them fails.
                                            Error = true;
                                        }
                                    }
                                    else
                                    {
                                        uA.Error = true;
                                        uA.ErrMsg = "Nie odnaleziono towaru ERP.";
                                    }

                                    uA.Produkt = upIDPrNagl;
                                    uA.Symbol = r.Symbol;
                                    uA.Ilosc = r.pr_Ilosc;
                                    uA.Cena = r.pr_Cena;
                                    uA.IdAtrybutu = atr;
                                    doBazy.Add(uA);
                                }
                            }
                        }
                        else
                        {
                            // Full update: the description, technical parameters, images and
                            // variants are built first, then handed to the program.
                            PobierzOpisZdjecie(dr, variants);

                            pr._opis = _opis;
                            pr._technika = _technika;
                            // With OnePicture set, only the first image in database order is sent.
                            if (config.obrazek.OnePicture)
                            {
                                dtZdjecia = dtZdjecia.Take(1).ToList();
                            }
                            pr.dtZdjecia = dtZdjecia;
                            pr.dsTmpRoz = dsTmpRoz;

                            // Error may already be set by PobierzOpisZdjecie, and in that case
                            // Dokladnie is not called.
                            if (!Error && !pr.Dokladnie(dr, fieldSKU, config.magazyn.MagazynEMO))
                            {
                                Error = true;

                                errMsg = pr.errMsg;
                            }}
                    }
                }
                else
                {
                    // The program failed to open or to resolve the warehouse.
                    Error = true;

                    errMsg = pr.errMsg;
                }

                // Runs after either path succeeds. When no error occurred, this replaces any
                // variant results built above.
                if (!Error)
                {
                    doBazy = new List<UpdateAtrybut>();
                    if (pr.AktualizujAtrybuty(dr, fieldSKU, config.magazyn.MagazynEMO))
                    {
                        doBazy = pr.doBazy;
                    }
                }

                // Copied back even on failure, so callers can see which product was involved.
                idProduktu = pr.idProduktu;

                // The program's message and error report are taken over only when the program
                // itself set a non-empty message. Errors that carry no message keep the local
                // errMsg.
                if (Error && pr.errMsg != string.Empty)
                {
                    errMsg = pr.errMsg;

                    if (pr.RaportBledow != null)
                    {
                        RaportBledow = pr.RaportBledow;
                    }
                    else
                    {
                        RaportBledow = new List<RaportBledowDefinicja>();
                    }
                }
            }
            catch (Exception exc)
            {
                // Any exception from the program calls ends the row here. Only the message is
                // kept, and RaportBledow is left unchanged.
                errMsg = exc.Message;
                Error = true;
            }
            finally
            {
                pr = null;
            }
        }


        /// <summary>
        /// The product argument is not used. The variant list is stored by reference, not copied.
        /// </summary>
        private void PobierzRozmiary(ProductModelView _dr, List<Warianty> variants)
        {
            dsTmpRoz = variants;
        }

        /// <summary>
        /// Fills _opis, _technika, dtZdjecia and dsTmpRoz for the full update. Any exception inside
        /// the try block is turned into Error and errMsg, and the fields keep whatever was built up
        /// to that point.
        /// </summary>
        private void PobierzOpisZdjecie(ProductModelView _dr, List<Warianty> variants)
        {
            // Reset on every call so that data from the previous product cannot leak into this
            // one.
            _opis = new opis();
            _technika = new List<parametr>();
            dtZdjecia = new List<produkty_Zdjecia>();

            // The connection is switched to the program's database for the registry and image lookups.
            // The original catalogue is restored after the try block, so failures inside it still
            // switch back.
            string DatabaseCatalog = ConnSQL.Database;
            ConnSQL.ChangeDatabase(emoToolKit.objekty.help.Konfiguracja.emoDB);

            // True when the shop has a non-blank value under this registry key. Only then is the
            // online description lookup attempted.
            bool istnieje = !String.IsNullOrWhiteSpace(emoToolKit.objekty.rejestry.GetRejestry(Sklep, "RejestrOnlineKluczAPI", "RejestrOnlineKluczAPIPriceList", false, ConnSQL));

            try
            {
                // Opened per call and disposed before the original catalogue is restored.
                using (mellazo e2 = new mellazo(ConnStrEmo))
                {
                    #region Pobieranie zdjęć

                    // A zero setting skips images entirely, which leaves dtZdjecia empty.
                    if(config.obrazek.Aktualizuj != 0)
                    {
                        List<produkty_Zdjecia> dv = e2.produkty_Zdjecia.Where(x => x.pz_Produkt == (long?)_dr.Id && x.pz_Dystrybutor == 0).ToList();
                        List<produkty_Zdjecia> dt = e2.produkty_Zdjecia.Where(x => x.pz_Produkt == (long?)_dr.Id && x.pz_Dystrybutor == _dr.DystrybutorId).ToList();

                        // Images not tied to a distributor take precedence over the distributor's
                        // own. For example, 2 own images and 5 distributor images give only the 2.
                        if (dv.Count > 0)
                            dt = dv;

                        foreach (produkty_Zdjecia r in dt)
                        {
                            string sF = string.Empty;

                            // Resolves the local file path for the image record. Records whose
                            // file does not exist on disk are dropped.
                            sF = a2c_zdjecia.GetProduktFile(r.pz_Id.ToString(), r.pz_Plik, _dr.DystrybutorId.GetValueOrDefault(),
                            _dr.Symbol, Sklep, _dr.PartNo, "", ConnSQL, "",
                            "", "", string.Empty);

                            // Nulls are defaulted so that the program receives a definite flag and
                            // attribute, and SK holds the file's MD5 so that content changes can
                            // be detected.
                            if (File.Exists(sF))
                            {
                                r.pz_Plik = sF;
                                r.pz_Domyslne = r.pz_Domyslne ?? false;
                                r.pz_SK = FileMD5.GetMD5HashFromFile(sF);
                                r.pz_Atrybut = r.pz_Atrybut ?? 0;

                                dtZdjecia.Add(r);
                            }
                        }
                    }
                    #endregion

                    #region Pobieranie Opisu
                    string sOpis = string.Empty;
                    List<ParametrViewModel> parametry = new List<ParametrViewModel>();

                    string kodDostawcy = _dr.KodDostawcyOrig;

                    // Stays true unless the online service supplies a description. While it is
                    // true, the description is built from the database below.
                    bool br = true;
                    string ean = _dr.EAN;
                    // The online lookup is keyed on EAN, so products without one always use the
                    // database path.
                    if (istnieje && !string.IsNullOrWhiteSpace(ean))
                    {
                        emoToolKit.objekty.online.Profisell.online tech = new
                            emoToolKit.objekty.online.Profisell.online("https://api.profigateway.pl/api/v1/products/technicalspecification/multi",
                            "https://api.profigateway.pl:9090/api/v1/integration/obtain", ConnSQL, Sklep.ToString());

                        if (tech.SearchByEan(ean))
                        {
                            ProfisellDescription desc = tech.GetProductDescription(uProdukty.OpisParametr);
                            if (desc != null)
                            {
                                // Only OpisHTML is set on this path. _technika stays empty, and
                                // KrotkiOpis and the parameter rows are not built.
                                br = false;
                                _opis.OpisHTML = desc.Description;
                            }
                        }
                    }

                    if (br)
                    {

                        mellaZo.model.sl_dystrybutor d = e2.sl_dystrybutor.Where(a => a.dyst_Id == _dr.DystrybutorId).FirstOrDefault();

                        // Strips the distributor prefix from the supplier code before it is
                        // matched against parameters. For example, prefix "AB" and code "AB123"
                        // give "123". A code that does not start with the prefix is kept as it is.
                        if (d != null && kodDostawcy != null && d.dyst_Prefiks != null && d.dyst_Prefiks.Length > 0 && kodDostawcy.Length >= d.dyst_Prefiks.Length && d.dyst_Prefiks == kodDostawcy.Substring(0, d.dyst_Prefiks.Length))
                        {
                            kodDostawcy = kodDostawcy.Substring(d.dyst_Prefiks.Length);
                        }

                        // Own-configuration parameters use distributor 0 and ignore the supplier
                        // code. Otherwise the distributor's parameters for this exact supplier
                        // code are used. In both cases the exported name replaces the internal
                        // name when it is not blank.
                        if (uProdukty.OpisParametrMojaKonfiguracja)
                        {
                            parametry = e2.produkty_Parametr.Where(x => x.pp_Produkt == _dr.Id && x.parametry_Wartosci.parw_Dystrybutor == 0 && x.parametry_Wartosci.parametry.par_Widok == true).Select(x => new ParametrViewModel
                            {
                                parw_Wartosc = x.parametry_Wartosci.parw_Wartosc,
                                parw_JM = x.parametry_Wartosci.parw_JM,
                                parw_SK = x.parametry_Wartosci.parw_SK,
                                parw_Typ = x.parametry_Wartosci.parw_Typ,
                                par_Nazwa = (x.parametry_Wartosci.parametry.par_NazwaEksportowana != null && x.parametry_Wartosci.parametry.par_NazwaEksportowana.Trim() != string.Empty) ? x.parametry_Wartosci.parametry.par_NazwaEksportowana : x.parametry_Wartosci.parametry.par_Nazwa,
                                pp_Produkt = x.pp_Produkt
                            }).ToList();

                        }
                        else
                        {
                            parametry = e2.produkty_Parametr.Where(x => x.pp_Produkt == _dr.Id && x.parametry_Wartosci.parw_Dystrybutor == _dr.DystrybutorId && x.parametry_Wartosci.parametry.par_Widok == true && x.pp_KodDostawcy == kodDostawcy).Select(x => new ParametrViewModel
                            {
                                parw_Wartosc = x.parametry_Wartosci.parw_Wartosc,
                                parw_JM = x.parametry_Wartosci.parw_JM,
                                parw_SK = x.parametry_Wartosci.parw_SK,
                                parw_Typ = x.parametry_Wartosci.parw_Typ,
                                par_Nazwa = (x.parametry_Wartosci.parametry.par_NazwaEksportowana != null && x.parametry_Wartosci.parametry.par_NazwaEksportowana.Trim() != string.Empty) ? x.parametry_Wartosci.parametry.par_NazwaEksportowana : x.parametry_Wartosci.parametry.par_Nazwa,
                                pp_Produkt = x.pp_Produkt
                            }).ToList();
                        }

                        // A shop-written description wins. Otherwise the distributor's parameter
                        // named "Opis" is used, if it has a value.
                        produkty_wlasne o = e2.produkty_wlasne.Where(w => w.pw_Produkt == _dr.Id).FirstOrDefault();

                        if (o != null && o.pw_Opis.Length > 0)
                        {
                            sOpis = o.pw_Opis;
                        }
                        else
                        {
                            ParametrViewModel op = e2.produkty_Parametr.Where(x => x.pp_Produkt == _dr.Id && x.parametry_Wartosci.parw_Dystrybutor == _dr.DystrybutorId
                                && x.parametry_Wartosci.parametry.par_Widok == true && x.pp_KodDostawcy == kodDostawcy && x.parametry_Wartosci.parametry.par_Nazwa == "Opis").Select(x => new ParametrViewModel
                                {
                                    parw_Wartosc = x.parametry_Wartosci.parw_Wartosc,
                                    parw_JM = x.parametry_Wartosci.parw_JM,
                                    parw_SK = x.parametry_Wartosci.parw_SK,
                                    parw_Typ = x.parametry_Wartosci.parw_Typ,
                                    par_Nazwa = (x.parametry_Wartosci.parametry.par_NazwaEksportowana != null && x.parametry_Wartosci.parametry.par_NazwaEksportowana.Trim() != string.Empty) ? x.parametry_Wartosci.parametry.par_NazwaEksportowana : x.parametry_Wartosci.parametry.par_Nazwa,
                                    pp_Produkt = x.pp_Produkt
                            }).FirstOrDefault();
                            if (op != null && !string.IsNullOrEmpty(op.parw_Wartosc))
                            {
                                sOpis = op.parw_Wartosc;
                            }
                        }

                        string s1 = string.Empty;
                        string s2 = string.Empty;
                        string s3 = string.Empty;
                        // The chosen text is wrapped in a span, and the short HTML description
                        // starts out equal to it.
                        if (!string.IsNullOrEmpty(sOpis))
                        {
                            _opis.OpisHTML = String.Format("<span>{0}</span>", sOpis);
                            _opis.KrotkiOpisHTML = _opis.OpisHTML;
                        }
                        else
                        {
                            _opis.OpisHTML = _opis.KrotkiOpisHTML = string.Empty;
                        }
                        
                        // When several "Opis" parameters exist, the last one sets KrotkiOpis.
                        foreach (var par in parametry.Where(a => a.par_Nazwa == "Opis"))
                        {
                            _opis.KrotkiOpis = string.Format("<span>{0}</span>", par.parw_Wartosc);
                        }

                        // The layout setting picks the row templates: 0 gives table rows, 1 gives
                        // paragraph rows. In s2, {0} is the name, {1} the value and {2} the unit.
                        // In s3, {0} is the label and {1} the content. Any other value leaves the
                        // templates empty, so the rows below add nothing.
                        if (config.ogolne.FormaOpisu == 0)
                        {
                            _opis.OpisHTML += "<table width=\"100%\" border=0 cellpadding=0 cellspacing=0><tbody>";
                            s1 = "<tr class=\"Cells1\">";
                            s2 = "<td class=\"lewa\" width=180px>{0}</td><td class=\"prawa\">{1}{2}</td>";
                            s3 = "<td class=\"lewa-zdj\" width=180px valign=top>{0}</td><td class=\"prawa\">{1}</td></tr>";
                        }
                        else if (config.ogolne.FormaOpisu == 1)
                        {
                            _opis.OpisHTML += "<div class=WordSection1>";
                            s1 = "<p class=MsoNormal>";
                            s2 = "<b><span style='font-size:12.0pt; line-height:150%; font-family:\"Times New Roman\"; color: black;'>{0}</span></b><span style='font-size: 12.0pt; line-height:150%; font-family: \"Times New Roman\"; color:#555;'>&nbsp;&nbsp;</span><span style='font-size: 12.0pt; line-height:150%; font-family: \"Times New Roman\"; color: #555'>{1}{2}</span></p>";
                            s3 = "<b><span style='font-size: 12.0pt; line-height: 150%; font-family: \"Times New Roman\"; color: black'>{0}</span></b><span style='font-size: 12.0pt; line-height: 150%; font-family: \"Times New Roman\"; color: #555'>&nbsp;&nbsp;</span><span style='font-size: 12.0pt; line-height: 150%; font-family: \"Times New Roman\"; color: #555'>{1}</span></p>";
                        }

                        // "Opis" and "Opis techniczny" are excluded because the description has
                        // already been handled above.
                        foreach (var par in parametry.Where(a => a.par_Nazwa != "Opis" && a.par_Nazwa != "Opis techniczny"))
                        {
                            // The author is recorded, and the row is still processed by the
                            // branches below.
                            if (par.par_Nazwa == "Autor Opisu")
                            {
                                _opis.Autor = par.parw_Wartosc;
                            }

                            // A unit of "description" marks a description block. Text that
                            // contains no tag matching <[^>]*> is wrapped in a one-cell table,
                            // while HTML is inserted as it is.
                            if (par.parw_JM.ToString() == "description")
                            {
                                if (!Regex.IsMatch(par.parw_Wartosc, "<[^>]*>"))
                                {
                                    _opis.OpisHTML += String.Format(s3,
                                        "Opis",
                                        String.Format("<table cellspacing=\"0\" cellpadding=\"0\"><tr><td id=\"first\"><span>{0}</span></td></tr></table>",
                                        par.parw_Wartosc));
                                }
                                else
                                {
                                    _opis.OpisHTML += String.Format(s3,
                                        "Opis",
                                        par.parw_Wartosc);
                                }
                            }
                            else if (par.parw_Typ == "description html")
                            {
                                if (!Regex.IsMatch(par.parw_Wartosc, "<[^>]*>"))
                                {
                                    _opis.OpisHTML += String.Format(s2,
                                        par.par_Nazwa,
                                        String.Format("<table cellspacing=\"0\" cellpadding=\"0\"><tr><td id=\"first\"><span>{0}</span></td></tr></table>",
                                        par.parw_Wartosc),
                                        string.Empty);
                                }
                                else
                                {
                                    _opis.OpisHTML += String.Format(s2, 
                                        par.par_Nazwa, 
                                        par.parw_Wartosc, 
                                        string.Empty);
                                }
                            }
                            else
                            {
                                // Ordinary parameters go to the technical list with span tags
                                // removed. A value that is empty or exactly "Opis" is skipped.
                                if (par.parw_Wartosc != "Opis" && par.parw_Wartosc != string.Empty)
                                {
                                    parametr p = new parametr();
                                    p.JM = par.parw_JM;
                                    p.Nazwa = par.par_Nazwa;
                                    p.Opis = par.parw_Wartosc.Replace("<span>", "")
                                        .Replace("</span>", "");
                                    p.Typ = par.parw_Typ.ToString();

                                    _technika.Add(p);
                                }

                                // Unless CzyOpisParametr is set, the same parameter is also
                                // appended as a description row, with span and br tags removed and
                                // the unit placed after the value.
                                if (par.parw_Wartosc != "Opis" && par.parw_Wartosc != string.Empty
                                    && !config.ogolne.CzyOpisParametr)
                                {
                                    _opis.OpisHTML += String.Format(s2, par.par_Nazwa, par.parw_Wartosc
                                    .Replace("<span>", "")
                                    .Replace("</span>", "")
                                    .Replace("<br />", ""), par.parw_JM);
                                }
                            }
                        }




                        
                        // A warranty row is added only when the option is on and the product has a
                        // non-empty warranty text.
                        if (config.ogolne.OpisGwarancja && _dr.Gwarancja != string.Empty)
                        {
                            _opis.OpisHTML += String.Format(s2, "Gwarancja", _dr.Gwarancja, string.Empty);
                        }

                        if (config.ogolne.FormaOpisu == 0)
                        {
                            // The regex holds the same opening tag that was added above. After the
                            // closing tag is appended, Replace removes every occurrence of that
                            // opening tag from the text.
                            Regex rx = new Regex(@"<table width=""100%"" border=0 cellpadding=0 cellspacing=0><tbody>",
                                RegexOptions.Singleline);
                            _opis.OpisHTML += "</tbody></table>";
                            _opis.OpisHTML = rx.Replace(_opis.OpisHTML, "");
                        }
                        else
                        {
                            // Same step for the paragraph layout, which applies to every
                            // FormaOpisu value other than 0.
                            Regex rx = new Regex(@"<div class=WordSection1>", RegexOptions.Singleline);
                            _opis.OpisHTML += "</div>";
                            _opis.OpisHTML = rx.Replace(_opis.OpisHTML, "");
                        }
                    }

                    #endregion

                    // Variants are set on every call, including when the online description was
                    // used.
                    dsTmpRoz = variants;

                        if (dsTmpRoz.Count > 0)
                        {
                            // Template for one variant row: colour code, size, quantity, price and
                            // two names, in that order.
                            string XMLatrybuty = "<row><Kod_Koloru>{0}</Kod_Koloru><Nazwa_Koloru>{1}</Nazwa_Koloru><Broj_Kom>{2}</Broj_Kom><cena>{3}</cena><produkt>{4}</produkt><kodFabryczny>{5}</kodFabryczny></row>";

                            _opis.XMLrozmiary = "<atrybuty>";

                            foreach (Warianty r in dsTmpRoz)
                            {
                                _opis.XMLrozmiary += string.Format(XMLatrybuty, r.pr_Kolor, r.pr_Rozmiar,
                                    r.pr_Ilosc, r.pr_Cena, r.pr_Nazwa, r.pr_Nazwa2);
                                // Quantities accumulate onto IloscRozmiar. For example, variants
                                // with 3 and 2 units add 5.
                                decimal buf = r.pr_Ilosc;
                                _opis.IloscRozmiar += buf;
                            }

                            _opis.XMLrozmiary += "</atrybuty>";
                        }
                    
                }
            }
            catch (Exception exc)
            {
                // Failures in the image, description or variant steps are reported through Error.
                // Aktualizuj then skips Dokladnie.
                errMsg = exc.Message;
                Error = true;
            }

            // Runs after the try and catch blocks, so the original catalogue is restored whether
            // or not an exception occurred there.
            ConnSQL.ChangeDatabase(DatabaseCatalog);
        }

        /// <summary>
        /// Entry in the static warehouse cache, pairing a warehouse name with its resolved id.
        /// </summary>
        public class WarehouseItem
        {
            public int Id { get; set; }
            public string Name { get; set; }
        }
    }
}
