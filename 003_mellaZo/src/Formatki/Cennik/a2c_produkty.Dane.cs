/*
 * Builds and prices the product list for one shop, and handles the picture panel, source price
 * comparison and saved column layouts around it. GetDane reads the shop's categories, margins,
 * statuses, prices and VAT rates into the fields of the first region. It turns each product into a
 * ProductModelView, prices the list in parallel, appends the variant listings and stores the
 * result in xProdukty, writing the export file as well when eksportTylkoDoPliku is set. Wejscie
 * and the pricing helpers read those fields, so they hold the data of the latest GetDane run.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using mellaZo.model;
using mellaZo.objekty;

namespace mellaZo.Formatki.Cennik
{
    public partial class a2c_produkty : Form
    {
        #region dane jednego przeliczenia (GetDane)
        /// <summary>
        /// Reset to 0 at the start of every GetDane run, before VatByLang uses it.
        /// </summary>
        private int lang;
        /// <summary>
        /// Set from uProdukty.NieNaliczajMarz on each run, and passed into every price level
        /// through Wejscie.
        /// </summary>
        private bool withOutMargin;
        private string typSklepu = string.Empty;
        private List<kategorie> xKategorie = new List<kategorie>();
        private List<kategorie_Marza> xKategoriaMarza = new List<kategorie_Marza>();
        private List<marza> xMarze = new List<marza>();
        private List<dystrybutor_status> xDystStatus = new List<dystrybutor_status>();
        /// <summary>
        /// Assigned the same list object as xDystStatus, so GetRealizacja and GetStatus see the
        /// same distributor statuses.
        /// </summary>
        private List<dystrybutor_status> xStatus = new List<dystrybutor_status>();
        private List<sl_sklep_status> xStatusSklep = new List<sl_sklep_status>();
        /// <summary>
        /// Holds every shop row. GetDane treats rows with a product and no psk_ProduktyAtrybut as
        /// product-level rows.
        /// </summary>
        private List<produkty_sklep> xSklep = new List<produkty_sklep>();
        private List<atrybuty_nazwa> xAtrybutNazwa = new List<atrybuty_nazwa>();
        private List<atrybuty_nazwa_lang> xAtrybutLang = new List<atrybuty_nazwa_lang>();
        /// <summary>
        /// A concurrent collection, because variant listings are gathered from a Parallel.ForEach.
        /// </summary>
        private BlockingCollection<ProductModelView> xProduktAtrybuty = new BlockingCollection<ProductModelView>();
        #endregion

        /// <summary>
        /// The next column position for the grid description (getField); the counter is the
        /// form's static order field. (The same property stands in a2c_produkty.OldGrouping, which is left
        /// out of the build.)
        /// </summary>
        private static int Order { get { return order++; } }

        /// <summary>
        /// Loads the shop's products (xProdukty) with the cheapest available distributor price and
        /// prices them: VAT for the shop's language, category path, sale and level prices
        /// (2-5) from purchase price, margins and rounding, shop status and delivery time; then
        /// adds one listing per colour/size variant (dodajAtrybut). Products are priced in
        /// parallel in chunks of 1000. Errors go to errMsg (and the event log).
        /// </summary>
        public void GetDane(BackgroundWorker bw)
        {
            // Any exception ends the whole run. xProdukty keeps its previous list, because it is
            // replaced only near the end of the try.
            try
            {
                using (mellazo db = new mellazo(ConnEmoStr))
                {
                    // A timeout of 0 lets the large reads below run without a time limit.
                    db.Database.CommandTimeout = 0;
                    lang = 0;
                    // With no uProdukty, margins are applied.
                    withOutMargin = uProdukty != null && uProdukty.NieNaliczajMarz;
                    xKategorie = db.kategories.Where(k => k.kat_Sklep == sklep).ToList();
                    List<int> katIds = xKategorie.Select(k => k.kat_Id).ToList();
                    // katIds.Contains is translated into an IN list, which keeps only margin rows
                    // for this shop's categories.
                    xKategoriaMarza = db.kategorie_Marza.Where(m => m.katm_Kategoria.HasValue && katIds.Contains(m.katm_Kategoria.Value)).ToList();
                    xMarze = db.marzas.Where(m => m.mar_Sklep == sklep).ToList();
                    xDystStatus = db.dystrybutor_status.Where(s => s.dyss_Sklep == sklep).ToList();
                    xStatus = xDystStatus;
                    xStatusSklep = db.sl_sklep_status.Where(s => s.stat_Sklep == sklep).ToList();
                    xSklep = db.produkty_sklep.Where(s => s.psk_Sklep == sklep).ToList();
                    xAtrybutNazwa = db.atrybuty_nazwa.ToList();
                    xAtrybutLang = db.atrybuty_nazwa_lang.ToList();
                    // The rows are read first so the projection runs in memory. A missing rate
                    // becomes 0.
                    List<emoToolKit.DataNew.vat> xVat = db.vat.ToList().Select(v => new emoToolKit.DataNew.vat { vat_Id = v.vat_Id, vat_Stawka = v.vat_Stawka.GetValueOrDefault(), sklepId = sklep }).ToList();
                    List<emoToolKit.DataNew.vat_lang> xVatLang = db.vat_lang.ToList().Select(v => new emoToolKit.DataNew.vat_lang { vatLang_Vat = v.vatLang_Vat, vatLang_Lang = (int)v.vatLang_Lang, vatLang_Stawka = v.vatLang_Stawka.GetValueOrDefault() }).ToList();

                    // The cheapest visible price with stock wins; without stock, the cheapest price.
                    var ceny = db.produkty_Ceny.Where(c => c.produkty.p_Sklep == sklep).ToList()
                        .GroupBy(c => c.pc_Produkt)
                        .ToDictionary(g => g.Key.GetValueOrDefault(), g => g.OrderByDescending(c => c.pc_Dostepnosc.GetValueOrDefault() > 0).ThenBy(c => c.pc_Cena.GetValueOrDefault()).First());
                    // For a product in several categories, the row with the highest pk_Default
                    // wins. OrderByDescending is stable, so ties keep the first row read.
                    var kategorieProduktow = db.produkty_Kategoria.Where(k => k.produkty.p_Sklep == sklep).ToList()
                        .GroupBy(k => k.pk_Produkt.GetValueOrDefault())
                        .ToDictionary(g => g.Key, g => g.OrderByDescending(k => k.pk_Default.GetValueOrDefault()).First().pk_Kategoria);
                    // Keyed by id. A duplicate id would throw and end the run through the catch.
                    var dystrybutorzy = db.sl_dystrybutor.ToList().ToDictionary(d => d.dyst_Id);
                    var producenci = db.producent.Where(p => p.pro_Sklep == sklep).ToList().ToDictionary(p => p.pro_Id);
                    // When a product has several product-level shop rows, the first one read is
                    // used.
                    var sklepProdukty = xSklep.Where(s => s.psk_Produkt.HasValue && !s.psk_ProduktyAtrybut.HasValue).GroupBy(s => s.psk_Produkt.Value).ToDictionary(g => g.Key, g => g.First());

                    List<ProductModelView> produkty = new List<ProductModelView>();
                    foreach (produkty p in db.produkties.Where(p => p.p_Sklep == sklep).ToList())
                    {
                        // c is the price row chosen above. For example, rows priced 10 with no
                        // stock, 12 with 5 and 11 with 3 give 11. c stays null when the product
                        // has no price row.
                        ceny.TryGetValue(p.p_Id, out produkty_Ceny c);
                        kategorieProduktow.TryGetValue(p.p_Id, out int? kat);
                        sklepProdukty.TryGetValue(p.p_Id, out produkty_sklep psk);
                        sl_dystrybutor d = null;
                        if (c != null && c.pc_Dystrybutor.HasValue) dystrybutorzy.TryGetValue(c.pc_Dystrybutor.Value, out d);
                        producent pr = null;
                        if (p.p_Producent.HasValue) producenci.TryGetValue(p.p_Producent.Value, out pr);
                        // A linear search per product over the shop's categories. An id not among
                        // them leaves k null and the category name empty.
                        kategorie k = kat.HasValue ? xKategorie.FirstOrDefault(x => x.kat_Id == kat.Value) : null;
                        // A product without a price row counts as having no stock.
                        decimal ilosc = c != null ? c.pc_Dostepnosc.GetValueOrDefault() : 0m;
                        // Stock under stanMini is shown as 0: with stanMini 3, a stock of 2
                        // becomes 0 and 5 stays 5. WSklepie marks products that already have a
                        // product-level shop row, and that row's price, stock and change time are
                        // kept as the previous values.
                        produkty.Add(new ProductModelView
                        {
                            Id = p.p_Id,
                            Typ = "ERP",
                            Symbol = p.p_PN,
                            PartNo = p.p_PN,
                            Nazwa = p.p_Nazwa,
                            EAN = p.p_Ean,
                            Eksport = p.p_Eksport.GetValueOrDefault(),
                            Nowosc = p.p_Nowosc,
                            Promocja = p.p_Promocja.GetValueOrDefault(),
                            Bestseller = p.p_BestSeller.GetValueOrDefault(),
                            VAT = p.p_VAT.GetValueOrDefault(),
                            Marza = p.p_Marza.GetValueOrDefault(),
                            Oplata = p.p_Oplata,
                            CenaUstalona = p.p_CenaStala.GetValueOrDefault(),
                            CenaSRP = p.p_CenaSRP.GetValueOrDefault(),
                            Waga = p.p_Waga.GetValueOrDefault(),
                            Gwarancja = p.p_Gwarancja,
                            PKWIU = p.p_PKWiU,
                            CN = p.p_CN,
                            GTU = p.p_GTU,
                            CenaZakupu = c != null ? c.pc_Cena.GetValueOrDefault() : 0m,
                            CenaPLN = c != null ? c.pc_Cena.GetValueOrDefault() : 0m,
                            Dostepnosc = ilosc >= stanMini ? ilosc : 0m,
                            OpisDostepnosci = c != null ? c.pc_DostepnoscTekst : null,
                            KodDostawcyOrig = c != null ? c.pc_KodDostawcy : null,
                            DystrybutorId = c != null ? c.pc_Dystrybutor : null,
                            Dystrybutor = d != null ? d.dyst_Nazwa : null,
                            ProducentId = p.p_Producent.GetValueOrDefault(),
                            Producent = pr?.pro_Nazwa ?? string.Empty,
                            ProducentaMarza = pr != null ? pr.pro_Marza : null,
                            KategoriaId = kat,
                            Kategoria = k != null ? k.kat_Nazwa : null,
                            SymbolKategorii = k != null ? k.kat_Symbol : null,
                            IdS = psk != null ? psk.psk_IdSklepu : null,
                            WSklepie = psk != null,
                            PoprzedniaCena = psk != null ? psk.psk_Cena.GetValueOrDefault() : 0m,
                            PoprzedniaDostepnosc = psk != null ? psk.psk_Ilosc.GetValueOrDefault() : 0m,
                            Aktualizacja = psk != null ? psk.psk_Modyfikacja : null
                        });
                    }

                    // Pricing, per product, in parallel chunks.
                    int i = 0;
                    // Each chunk's Parallel.ForEach finishes before the next chunk starts, so at
                    // most 1000 products are priced at the same time.
                    foreach (List<ProductModelView> paczka in produkty.ChunkBy(1000))
                    {
                        // Each iteration writes only to its own product. The shared lists are only
                        // read, and the counter i is changed through Interlocked.
                        Parallel.ForEach(paczka, p =>
                        {
                            // The product's VAT is replaced by the rate for lang, so every price
                            // below uses that rate.
                            p.VAT = VatByLang(xVat, xVatLang, p.VAT, lang);
                            p.KategoriaSciezka = ExtensionMethods.GetCategoryPath(p.KategoriaId.GetValueOrDefault(), xKategorie);
                            // A product whose category yields no path falls back to its category
                            // name.
                            p.KategoriaSciezka = !string.IsNullOrEmpty(p.KategoriaSciezka) ? p.KategoriaSciezka : p.Kategoria;
                            p.Nazwa = p.NazwaProduktuJakoDuzeZnaki ? ExtensionMethods.FirstLetterUppercase(p.Nazwa) : p.Nazwa;
                            if (string.IsNullOrEmpty(p.EAN)) p.EAN = string.Empty;
                            // Pricing needs both a purchase price above zero and a category. A
                            // product priced at 50 with no category ends with all prices at zero,
                            // CenaZakupu included.
                            if (p.CenaZakupu > decimal.Zero && p.KategoriaId.HasValue)
                            {
                                // Wejscie builds a new input for each call. The last argument
                                // picks the price level, from 2 to 5.
                                p.Netto2 = ExtensionMethods.GetNettoHurt(p.CenaZakupu, Wejscie(p), 2);
                                p.Brutto2 = ExtensionMethods.GetPriceBruttoHurt(p.CenaZakupu, Wejscie(p), 2);
                                p.Netto3 = ExtensionMethods.GetNettoHurt(p.CenaZakupu, Wejscie(p), 3);
                                p.Brutto3 = ExtensionMethods.GetPriceBruttoHurt(p.CenaZakupu, Wejscie(p), 3);
                                p.Netto4 = ExtensionMethods.GetNettoHurt(p.CenaZakupu, Wejscie(p), 4);
                                p.Brutto4 = ExtensionMethods.GetPriceBruttoHurt(p.CenaZakupu, Wejscie(p), 4);
                                p.Netto5 = ExtensionMethods.GetNettoHurt(p.CenaZakupu, Wejscie(p), 5);
                                p.Brutto5 = ExtensionMethods.GetPriceBruttoHurt(p.CenaZakupu, Wejscie(p), 5);
                                p.CenaSprzedazy = ExtensionMethods.GetPrice(p.CenaZakupu, Wejscie(p));
                                p.CenaBrutto = ExtensionMethods.GetPriceBrutto(p.CenaZakupu, Wejscie(p));
                            }
                            else
                            {
                                // Clearing CenaZakupu too makes the grid show such a product as
                                // having no purchase price.
                                p.CenaZakupu = decimal.Zero;
                                p.CenaSprzedazy = decimal.Zero;
                                p.CenaBrutto = decimal.Zero;
                                p.Netto3 = decimal.Zero;
                                p.Netto4 = decimal.Zero;
                                p.Netto5 = decimal.Zero;
                                p.Brutto5 = decimal.Zero;
                                p.Brutto4 = decimal.Zero;
                                p.Brutto3 = decimal.Zero;
                            }
                            // The delivery time comes from the distributor, the stock after the
                            // stanMini cut and the distributor's availability text.
                            p.SklepRealizacja = ExtensionMethods.GetRealizacja(new ExtensionMethods.inputRealizacja
                            {
                                Dystrybutor = p.DystrybutorId.GetValueOrDefault(),
                                Ilosc = p.Dostepnosc,
                                Sklep = Sklep,
                                Status = p.OpisDostepnosci != null ? p.OpisDostepnosci : string.Empty,
                                TypSklepu = typSklepu,
                                xStatus = xDystStatus
                            });
                            // The status is looked up from both the distributor statuses and the
                            // shop's own status list.
                            p.SklepStatus = ExtensionMethods.GetStatus(new ExtensionMethods.inputStatus
                            {
                                Dystrybutor = p.DystrybutorId.GetValueOrDefault(),
                                Ilosc = p.Dostepnosc,
                                Sklep = Sklep,
                                Status = p.OpisDostepnosci != null ? p.OpisDostepnosci : string.Empty,
                                TypSklepu = typSklepu
                            }, xStatus, xStatusSklep);
                            if (bw != null)
                            {
                                // The text is the count done so far over the whole list, for
                                // example "1500/4200", even though work runs in chunks.
                                // ReportProgress throws when the worker does not report progress.
                                bw.ReportProgress(1, string.Format("{0}/{1}", System.Threading.Interlocked.Increment(ref i), produkty.Count));
                            }
                        });
                    }

                    // One listing per colour/size variant of a priced product.
                    xProduktAtrybuty = new BlockingCollection<ProductModelView>();
                    // Read only after pricing, so each variant starts from a priced product.
                    var warianty = db.produkty_Rozmiary.Where(r => r.produkty.p_Sklep == sklep).ToList();
                    // Built before any variant is added, so a variant is only ever looked up
                    // against base products.
                    var poId = produkty.ToDictionary(p => p.Id);
                    Parallel.ForEach(warianty, r =>
                    {
                        // A variant with no product, or whose product is not in this shop's list,
                        // is skipped.
                        if (r.pr_Produkt.HasValue && poId.TryGetValue(r.pr_Produkt.Value, out ProductModelView p))
                        {
                            dodajAtrybut(p, r.pr_Id, r.pr_Kolor, r.pr_Rozmiar, r.pr_Nazwa, r.pr_Nazwa2, r.pr_Cena, r.pr_Ilosc, r.pr_EAN, null);
                        }
                    });
                    // Variant listings come after all base products, in the order they were
                    // gathered.
                    produkty.AddRange(xProduktAtrybuty);
                    // The finished list replaces the form's list only here, after every step has
                    // succeeded.
                    xProdukty = produkty;

                    // Export to a file only: the list goes to the file, not to the ERP.
                    if (eksportTylkoDoPliku)
                    {
                        // PlikProduktow reads xProdukty, so it must run after the assignment
                        // above.
                        PlikProduktow();
                    }
                }
            }
            catch (Exception ex)
            {
                // evLog is optional. Without it the error is kept only in errMsg.
                errMsg = ex.Message;
                if (evLog != null)
                {
                    evLog.WriteEntry("GetDane: " + ex.Message, EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Writes the list's exported products (symbol, name, last export) to the export file,
        /// produkty_{shop}.txt in the program's settings folder (beside polaczenie.xml).
        /// </summary>
        private void PlikProduktow()
        {
            // Only products marked Eksport are written, with the time of their last shop change.
            xEksportFile = xProdukty.Where(x => x.Eksport).Select(x => new emoToolKit.Data.A2C.ToFileProductModelView { symbol = x.Symbol, nazwa = x.Nazwa, data_aktualizacji = x.Aktualizacja }).ToList();
            // For example, shop 7 gives the path mellaZo\produkty_7 under the user's application
            // data folder.
            eksportTylkoDoPlikuAlternatywaSciezka = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "mellaZo", "produkty_" + sklep);
            // Creates the mellaZo folder when it is missing. When it exists, nothing changes.
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(eksportTylkoDoPlikuAlternatywaSciezka));
            EksportProductListAlternativeToFile();
        }

        /// <summary>The shared worker's job named by typAkcji: Ctrl+N exports the list to the file.</summary>
        private void bwUniwersalny_DoWork(object sender, DoWorkEventArgs e)
        {
            // Any other typAkcji value makes the job do nothing.
            if (typAkcji == "ExportProduktyNaFile")
            {
                PlikProduktow();
            }
        }

        /// <summary>
        /// Runs on the UI thread once DoWork ends, so the progress bar and label can be set here.
        /// </summary>
        private void bwUniwersalny_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            tSPBar.Style = ProgressBarStyle.Blocks;
            tSSLabel.Text = "Operacja zakończona";
        }

        /// <summary>The category, margin, rounding, fee, VAT and shop settings shared by every price level of one product.</summary>
        private ExtensionMethods.input Wejscie(ProductModelView p)
        {
            // Built again for each call. The category, margin and status lists are passed by
            // reference, not copied.
            return new ExtensionMethods.input
            {
                kategoria = p.KategoriaId.GetValueOrDefault(),
                grosik = aktZaokraglenieGrosik,
                large = aktOplataLarge,
                marza = p.Marza,
                oplata = p.Oplata,
                round = aktZaokraglenie,
                sklep = Sklep,
                ustalona = p.CenaUstalona,
                vat = p.VAT,
                xKategorie = xKategorie,
                xKategorieMarze = xKategoriaMarza,
                xMarze = xMarze,
                marzaProducenta = p.ProducentaMarza,
                withOutMargin = withOutMargin
            };
        }

        /// <summary>Picking a row shows its product (dv) and loads its pictures in the background when the loader is idle.</summary>
        private void dGProdukty_CellValidating(object sender, Telerik.WinControls.UI.CellValidatingEventArgs e)
        {
            // Reacts only to the Id column and only when the cell held a value. That value is the
            // product's id.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.OldValue != null && dGProdukty.Columns[e.ColumnIndex].Name == "Id")
            {
                // Products are matched by comparing id text, with a linear search of the whole
                // list.
                dv = xProdukty.Where(x => x.Id.ToString() == e.OldValue.ToString()).FirstOrDefault();
                errMsgImages = string.Empty;
                opisProduktu = string.Empty;
                // The earlier product's pictures and text are cleared even when no new load can
                // start.
                dGVimg.DataSource = null;
                dsIMG = null;
                // While the loader is busy, the new pick gets no pictures and the panel stays
                // empty.
                if (dv != null && !bWimg.IsBusy)
                {
                    dGVimg.Visible = false;
                    dGVimg.Dock = DockStyle.None;
                    pBimages.Style = ProgressBarStyle.Marquee;
                    pBimages.Visible = true;
                    pBimages.Dock = DockStyle.None;
                    // Centres the bar in the panel: a panel 300 high with a bar 20 high gives a
                    // top of 140.
                    pBimages.Top = panelImages.Height / 2 - pBimages.Height / 2;
                    pBimages.Left = panelImages.Width / 2 - pBimages.Width / 2;
                    bWimg.RunWorkerAsync();
                }
            }
        }

        /// <summary>A price of the same product (same EAN) from another source, set against the product's own.</summary>
        private sealed class CompareSource
        {
            public string idZrodlo;
            public long idProdukt;
            public decimal nowaCena;
            public decimal obecnaCena;
            public ProductModelView fullProduct;
            public decimal dostepnosc;
            /// <summary>
            /// Only the value 1 lets tsCompareProdukt change the product's price.
            /// </summary>
            public int xaktualizacja_ceny_zrodla;
        }

        /// <summary>
        /// With price updates from the source on (xaktualizacja_ceny_zrodla 1), a lower source
        /// price that has stock becomes the product's purchase price.
        /// </summary>
        private void tsCompareProdukt(CompareSource zrodlo)
        {
            // Products with no view, or sources without price updates, are left unchanged.
            if (zrodlo.fullProduct == null || zrodlo.xaktualizacja_ceny_zrodla != 1) return;
            // For example, a current price of 100, a source price of 90 and stock 2 give a
            // purchase price of 90. A price of 0, no stock or a price not below the current one
            // changes nothing.
            if (zrodlo.nowaCena > 0 && zrodlo.dostepnosc > 0 && zrodlo.nowaCena < zrodlo.obecnaCena)
            {
                // Locks on the product itself, so callers locking the same product write its price
                // one at a time.
                lock (zrodlo.fullProduct)
                {
                    zrodlo.fullProduct.CenaZakupu = zrodlo.nowaCena;
                }
            }
        }

        private static string PlikUkladu(string klucz)
        {
            // One JSON file per layout key, in the same mellaZo folder as the export file.
            return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "mellaZo", klucz + ".json");
        }

        /// <summary>The column layout (order and visibility) saved under the key; null when none is saved.</summary>
        private List<SortAndVisible> LoadTableOrder(string klucz, Telerik.WinControls.UI.GridViewColumnCollection kolumny)
        {
            string plik = PlikUkladu(klucz);
            // With no saved file, the caller gets null and keeps the grid's own layout.
            if (!System.IO.File.Exists(plik)) return null;
            return Newtonsoft.Json.JsonConvert.DeserializeObject<List<SortAndVisible>>(System.IO.File.ReadAllText(plik));
        }

        /// <summary>Saves the layout under the key and shows the grid's columns as it says.</summary>
        private void SaveTableOrder(string klucz, List<SortAndVisible> uklad, Telerik.WinControls.UI.GridViewColumnCollection kolumny)
        {
            // The folder is created first, because WriteAllText does not create missing folders.
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(PlikUkladu(klucz)));
            System.IO.File.WriteAllText(PlikUkladu(klucz), Newtonsoft.Json.JsonConvert.SerializeObject(uklad));
            // Only visibility is applied to the grid here. The order is stored in the file.
            foreach (SortAndVisible s in uklad.OrderBy(a => a.DisplayIndex))
            {
                Telerik.WinControls.UI.GridViewDataColumn c = kolumny[s.Name];
                // A null from the lookup is skipped, so saved names that no longer resolve do not
                // stop the loop.
                if (c != null) c.IsVisible = s.Visible;
            }
        }
    }
}
