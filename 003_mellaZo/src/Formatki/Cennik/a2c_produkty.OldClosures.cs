/*
 * Holds small helper types for the a2c_produkty form: a Lambdas class of one-expression selectors
 * and predicates, and scope classes whose fields carry the values their delegates read. The main
 * path is pricing: ChunkScope.ProcessChunk runs PriceScope.ProcessProduct in parallel over one
 * chunk of products. ProcessProduct reaches the form, the VAT lists and the BackgroundWorker
 * through the chain export.worker.form. For each product it fills in VAT, category path, name
 * casing, wholesale and retail prices, availability and status, then hands the product's attribute
 * rows to an AttributeScope. Each scope's fields must be assigned before its methods run, since
 * the methods read them directly.
 */
namespace mellaZo.Formatki.Cennik
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;
    using mellaZo.model;
    using mellaZo.objekty;
    
    public partial class a2c_produkty : Form
    {
        [System.Serializable]
        private sealed partial class Lambdas
        {
            /// <summary>
            /// Exact, case-sensitive match, so a Typ of "erp" or null returns false.
            /// </summary>
            internal bool IsErpProduct(ProductModelView a)
            {
                return a.Typ == "ERP";
            }
            
            /// <summary>
            /// Reads the Id cell through the base row type; a null cell value throws
            /// NullReferenceException, so every row is expected to carry an Id.
            /// </summary>
            internal string GetRowId(GridViewDataRowInfo x)
            {
                return ((GridViewRowInfo)x).Cells["Id"].Value.ToString();
            }
            
            internal string GetProductIdText(ProductModelView s)
            {
                return s.Id.ToString();
            }
            
            internal string Identity(string t)
            {
                return t;
            }
            
            internal al<ProductModelView, string> PairViewWithId(ProductModelView s, string t)
            {
                return new al<ProductModelView, string>(s, t);
            }
            
            internal ProductModelView GetView(al<ProductModelView, string> a)
            {
                return a.widok;
            }
            
            /// <summary>
            /// Sets up a bulk update of produkty rows in batches of 5000. The column input is an
            /// expression built by hand, x =&gt; new am&lt;bool?&gt;(x.p_Eksport), with the
            /// constructor argument tied to the p_Eksport member, so p_Eksport is the column the
            /// operation is given.
            /// </summary>
            internal void ConfigureExportUpdate(Z.EntityFramework.Extensions.EntityBulkOperation<produkty> options)
            {
                options.BatchSize = 5000;
                var param = System.Linq.Expressions.Expression.Parameter(typeof(produkty), "x");
                options.ColumnInputExpression = System.Linq.Expressions.Expression.Lambda<Func<produkty, object>>(
                    System.Linq.Expressions.Expression.New(
                        typeof(am<bool?>).GetConstructor(new[] { typeof(bool?) }),
                        new[] { System.Linq.Expressions.Expression.Property(param, typeof(produkty).GetMethod("get_p_Eksport")) },
                        new[] { typeof(am<bool?>).GetMethod("get_p_Eksport") }
                    ),
                    new[] { param }
                );
            }
            
            internal int GetDisplayIndex(SortAndVisible a)
            {
                return a.DisplayIndex;
            }
            
            /// <summary>
            /// Value on a null DystrybutorId throws InvalidOperationException, so callers must pass
            /// only items that have a distributor set.
            /// </summary>
            internal int GetDistributorId(emoToolKit.Data.A2C.ToFileProductModelView x)
            {
                return x.DystrybutorId.Value;
            }
            
            internal bool IsExported(ProductModelView x)
            {
                return x.Eksport;
            }
            
            internal string GetShopCode(produkty_sklep s)
            {
                return s.psk_Kod;
            }
            
            internal string GetSymbol(ProductModelView t)
            {
                return t.Symbol;
            }
            
            /// <summary>
            /// Builds the triple of shop code, the name of the first view in t, and the
            /// modification time as text. This throws unless t is non-empty and psk_Modyfikacja is
            /// non-null.
            /// </summary>
            internal at<string, string, string> CreateShopEntry(produkty_sklep s, IEnumerable<ProductModelView> t)
            {
                return new at<string, string, string>(
                    s.psk_Kod, 
                    t.FirstOrDefault().Nazwa, 
                    s.psk_Modyfikacja.Value.ToString()
                );
            }
        }
        
        /// <summary>
        /// Holds one product id checked by five identical Id predicates; each returns true only
        /// when the view's Id equals produkt.
        /// </summary>
        private sealed class ProductIdFilter
        {
            public int produkt;
            public Func<ProductModelView, bool> matchById1;
            public Func<ProductModelView, bool> matchById2;
            public Func<ProductModelView, bool> matchById3;
            public Func<ProductModelView, bool> matchById4;
            public Func<ProductModelView, bool> matchById5;
            
            internal bool Matches1(ProductModelView a)
            {
                return a.Id == produkt;
            }
            
            internal bool Matches2(ProductModelView a)
            {
                return a.Id == produkt;
            }
            
            internal bool Matches3(ProductModelView a)
            {
                return a.Id == produkt;
            }
            
            internal bool Matches4(ProductModelView a)
            {
                return a.Id == produkt;
            }
            
            internal bool Matches5(ProductModelView a)
            {
                return a.Id == produkt;
            }
        }
        
        /// <summary>
        /// Matches a view whose Id, as text, equals the old cell value from a grid validation
        /// event. For example, Id 42 matches an OldValue whose ToString gives "42". Both e and
        /// e.OldValue must be non-null before use.
        /// </summary>
        private sealed class OldValueFilter
        {
            public Telerik.WinControls.UI.CellValidatingEventArgs e;
            
            internal bool MatchesOldValue(ProductModelView x)
            {
                return x.Id.ToString() == e.OldValue.ToString();
            }
        }
        
        private sealed class SupplierCodeScope
        {
            public string kodDostawcy;
            public a2c_produkty form;
        }
        
        private sealed class VatScope
        {
            public decimal vat;
            public emoToolKit.DataNew.vat _vatDB;
            public int lang;
            
            /// <summary>
            /// Finds a VAT record by exact rate; the record found is what _vatDB must hold before
            /// MatchesLang is used.
            /// </summary>
            internal bool MatchesRate(emoToolKit.DataNew.vat a)
            {
                return a.vat_Stawka == vat;
            }
            
            /// <summary>
            /// Matches the language row by the vat_Id of _vatDB together with lang, so _vatDB has
            /// to be assigned first.
            /// </summary>
            internal bool MatchesLang(emoToolKit.DataNew.vat_lang a)
            {
                return a.vatLang_Vat == _vatDB.vat_Id && a.vatLang_Lang == lang;
            }
        }
        
        /// <summary>
        /// Links the form with its BackgroundWorker; bw may be null, and then ProcessProduct
        /// reports no progress.
        /// </summary>
        private sealed class WorkerScope
        {
            public a2c_produkty form;
            public BackgroundWorker bw;
        }
        
        private sealed class ExportScope
        {
            public bool _eksportTylkoDoPliku;
            public List<emoToolKit.DataNew.vat> xVat;
            public List<emoToolKit.DataNew.vat_lang> xVatLang;
            public WorkerScope worker;
        }
        
        /// <summary>
        /// Bundles the settings and lookup lists one pricing run needs. One instance is shared by
        /// every product processed in parallel; i and processProduct are the only fields the shown
        /// methods write.
        /// </summary>
        private sealed class PriceScope
        {
            public DateTime oldDate;
            public int walutaId;
            public int lang;
            public bool AtrybutZero;
            public bool widokZero;
            public bool cenaZero;
            public decimal filtrCena;
            public decimal walutaPrzelicznik;
            public bool wyslijSrp;
            public int stanMini;
            public bool zamienSymbolNaKodKreskowy;
            public string waluta;
            public bool tylkoEAN;
            /// <summary>
            /// Products split into chunks; ChunkScope.currentIndex picks which list is processed.
            /// </summary>
            public List<List<ProductModelView>> _chunkedProducts;
            public List<kategorie> xKategorie;
            public List<kategorie_Marza> xKategoriaMarza;
            public List<marza> xMarze;
            public bool withOutMargin;
            public string typSklepu;
            public List<dystrybutor_status> xDystStatus;
            public List<dystrybutor_status> xStatus;
            public List<sl_sklep_status> xStatusSklep;
            public List<ab<int, long?, string, string, decimal?, DateTime?, DateTime?, int?, string, string, decimal?, decimal, int, string, string, string>> xAtrybuty;
            public List<produkty_sklep> xSklep;
            public List<atrybuty_nazwa> xAtrybutNazwa;
            public List<atrybuty_nazwa_lang> xAtrybutLang;
            public System.Collections.Concurrent.BlockingCollection<ProductModelView> xProduktAtrybuty;
            /// <summary>
            /// Count of products handled so far, shown as the numerator of the progress text.
            /// </summary>
            public int i;
            public ExportScope export;
            public Action<ProductModelView> processProduct;
            
            internal void ProcessProduct(ProductModelView p)
            {
                AttributeScope scope = new AttributeScope();
                scope.prices = this;
                scope.p = p;
                
                a2c_produkty form = export.worker.form;
                
                // VAT is replaced by the value VatByLang returns for lang before any price is
                // computed, because CreateInput passes p.VAT into every price call below.
                p.VAT = form.VatByLang(export.xVat, export.xVatLang, p.VAT, lang);
                p.KategoriaSciezka = ExtensionMethods.GetCategoryPath(p.KategoriaId.GetValueOrDefault(), xKategorie);
                // If the category id yields an empty or null path, the plain category name is kept
                // instead.
                p.KategoriaSciezka = !string.IsNullOrEmpty(p.KategoriaSciezka) ? p.KategoriaSciezka : p.Kategoria;
                p.Nazwa = p.NazwaProduktuJakoDuzeZnaki ? ExtensionMethods.FirstLetterUppercase(p.Nazwa) : p.Nazwa;
                // A null EAN becomes an empty string, so later code always sees a string.
                if (string.IsNullOrEmpty(p.EAN))
                {
                    p.EAN = string.Empty;
                }
                
                // Prices are derived only when the purchase price is positive and the category is
                // known. Levels 2 to 5 use the wholesale helpers, and the retail net and gross
                // prices come last.
                if (p.CenaZakupu > decimal.Zero && p.KategoriaId.HasValue)
                {
                    p.Netto2 = ExtensionMethods.GetNettoHurt(p.CenaZakupu, CreateInput(p), 2);
                    p.Brutto2 = ExtensionMethods.GetPriceBruttoHurt(p.CenaZakupu, CreateInput(p), 2);
                    p.Netto3 = ExtensionMethods.GetNettoHurt(p.CenaZakupu, CreateInput(p), 3);
                    p.Brutto3 = ExtensionMethods.GetPriceBruttoHurt(p.CenaZakupu, CreateInput(p), 3);
                    p.Netto4 = ExtensionMethods.GetNettoHurt(p.CenaZakupu, CreateInput(p), 4);
                    p.Brutto4 = ExtensionMethods.GetPriceBruttoHurt(p.CenaZakupu, CreateInput(p), 4);
                    p.Netto5 = ExtensionMethods.GetNettoHurt(p.CenaZakupu, CreateInput(p), 5);
                    p.Brutto5 = ExtensionMethods.GetPriceBruttoHurt(p.CenaZakupu, CreateInput(p), 5);
                    p.CenaSprzedazy = ExtensionMethods.GetPrice(p.CenaZakupu, CreateInput(p));
                    p.CenaBrutto = ExtensionMethods.GetPriceBrutto(p.CenaZakupu, CreateInput(p));
                }
                else
                {
                    // Otherwise every price is zeroed, including the purchase price itself. A
                    // product with CenaZakupu 10 but no KategoriaId ends with all prices at 0, and
                    // so does one with a negative purchase price.
                    p.CenaZakupu = decimal.Zero;
                    p.CenaSprzedazy = decimal.Zero;
                    p.CenaBrutto = decimal.Zero;
                    p.Netto2 = decimal.Zero;
                    p.Brutto2 = decimal.Zero;
                    p.Netto3 = decimal.Zero;
                    p.Netto4 = decimal.Zero;
                    p.Netto5 = decimal.Zero;
                    p.Brutto5 = decimal.Zero;
                    p.Brutto4 = decimal.Zero;
                    p.Brutto3 = decimal.Zero;
                }
                
                // Availability and status get the same inputs; a null OpisDostepnosci is passed as
                // an empty string and a missing distributor as 0.
                p.SklepRealizacja = ExtensionMethods.GetRealizacja(new ExtensionMethods.inputRealizacja
                {
                    Dystrybutor = p.DystrybutorId.GetValueOrDefault(),
                    Ilosc = p.Dostepnosc,
                    Sklep = form.Sklep,
                    Status = p.OpisDostepnosci != null ? p.OpisDostepnosci : string.Empty,
                    TypSklepu = typSklepu,
                    xStatus = xDystStatus
                });
                p.SklepStatus = ExtensionMethods.GetStatus(new ExtensionMethods.inputStatus
                {
                    Dystrybutor = p.DystrybutorId.GetValueOrDefault(),
                    Ilosc = p.Dostepnosc,
                    Sklep = form.Sklep,
                    Status = p.OpisDostepnosci != null ? p.OpisDostepnosci : string.Empty,
                    TypSklepu = typSklepu
                }, xStatus, xStatusSklep);
                
                // Attribute rows whose pr_Produkt equals this product's Id are passed in parallel
                // to scope.cit, and the scope carries both the product and this PriceScope.
                Parallel.ForEach(xAtrybuty.Where(scope.MatchesProduct), scope.cit);
                
                // Progress is reported only when a worker exists, as text such as 5/120, where 120
                // is the count of form.xProdukty.
                if (export.worker.bw != null)
                {
                    export.worker.bw.ReportProgress(1, string.Format("{0}/{1}", i, form.xProdukty.Count()));
                }
                i++;
            }
            
            /// <summary>
            /// A fresh input is built for each price call. It takes the margin, fee, fixed price
            /// and VAT from the product, and the rounding, large-fee and shop settings from the
            /// form.
            /// </summary>
            private ExtensionMethods.input CreateInput(ProductModelView p)
            {
                a2c_produkty form = export.worker.form;
                return new ExtensionMethods.input
                {
                    kategoria = p.KategoriaId.GetValueOrDefault(),
                    grosik = form.aktZaokraglenieGrosik,
                    large = form.aktOplataLarge,
                    marza = p.Marza,
                    oplata = p.Oplata,
                    round = form.aktZaokraglenie,
                    sklep = form.Sklep,
                    ustalona = p.CenaUstalona,
                    vat = p.VAT,
                    xKategorie = xKategorie,
                    xKategorieMarze = xKategoriaMarza,
                    xMarze = xMarze,
                    marzaProducenta = p.ProducentaMarza,
                    withOutMargin = withOutMargin
                };
            }
        }
        
        private sealed class ChunkScope
        {
            public int currentIndex;
            public PriceScope prices;
            
            /// <summary>
            /// Processes the chunk at currentIndex in parallel. The ProcessProduct delegate is
            /// created on first use and stored in prices.processProduct, so later chunks reuse the
            /// same instance.
            /// </summary>
            internal void ProcessChunk()
            {
                Parallel.ForEach(prices._chunkedProducts[currentIndex], 
                    prices.processProduct ?? (prices.processProduct = new Action<ProductModelView>(prices.ProcessProduct)));
            }
        }
        
        private sealed partial class AttributeScope
        {
            public ProductModelView p;
            public PriceScope prices;
            
            /// <summary>
            /// True only for attribute rows whose product id equals p.Id; p must be set before the
            /// filter runs.
            /// </summary>
            internal bool MatchesProduct(ab<int, long?, string, string, decimal?, DateTime?, DateTime?, int?, string, string, decimal?, decimal, int, string, string, string> a)
            {
                return a.pr_Produkt == p.Id;
            }
        }
    }
}
