/*
 * Static helpers for a shop catalogue: they compute net and gross selling prices from a purchase
 * value, read delivery time and status from distributor status rows, and build category paths and
 * display names. Callers fill the nested input classes with lookup lists and per-item settings.
 * GetNetto and GetNettoHurt pick one markup by a fixed priority. GetPrice, GetPriceBrutto and
 * GetPriceBruttoHurt then add the optional fee, apply VAT and round. GetRealizacja and GetStatus
 * match rows on shop, distributor, trimmed status and a quantity range. GetCategoryPath walks
 * parent links through RecursionCatPath, and no method keeps state between calls.
 */
using mellaZo.model;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace mellaZo.objekty
{
    #region Extensions.cs

    public static class ExtensionMethods
    {

        /// <summary>
        /// Criteria for GetStatus: Sklep, Dystrybutor and the trimmed Status must equal a row's
        /// values, and Ilosc must fall in the row's range, lower bound inclusive and upper bound
        /// exclusive. Status must not be null, because it is trimmed.
        /// </summary>
        public class inputStatus
        {
            // sklep
            private int _Sklep;

            public int Sklep
            {
                get { return _Sklep; }
                set { _Sklep = value; }
            }

            // producent
            private int _Dystrybutor;

            public int Dystrybutor
            {
                get { return _Dystrybutor; }
                set { _Dystrybutor = value; }
            }

            // typ sklepu
            private string _TypSklepu;

            public string TypSklepu
            {
                get { return _TypSklepu; }
                set { _TypSklepu = value; }
            }

            // status dokumentu
            private string _Status;

            public string Status
            {
                get { return _Status; }
                set { _Status = value; }
            }

            private decimal _Ilosc;

            public decimal Ilosc
            {
                get { return _Ilosc; }
                set { _Ilosc = value; }
            }
        }



        /// <summary>
        /// Same matching criteria as inputStatus, plus the xStatus rows that GetRealizacja
        /// searches; xStatus must be non-null.
        /// </summary>
        public class inputRealizacja
        {
            // sklep
            private int _Sklep;

            public int Sklep
            {
                get { return _Sklep; }
                set { _Sklep = value; }
            }

            // producent
            private int _Dystrybutor;

            public int Dystrybutor
            {
                get { return _Dystrybutor; }
                set { _Dystrybutor = value; }
            }

            // typ sklepu
            private string _TypSklepu;

            public string TypSklepu
            {
                get { return _TypSklepu; }
                set { _TypSklepu = value; }
            }

            // status dokumentu
            private string _Status;

            public string Status
            {
                get { return _Status; }
                set { _Status = value; }
            }

            private decimal _Ilosc;

            public decimal Ilosc
            {
                get { return _Ilosc; }
                set { _Ilosc = value; }
            }

            // statusy
            private List<dystrybutor_status> _xStatus;

            public List<dystrybutor_status> xStatus
            {
                get { return _xStatus; }
                set { _xStatus = value; }
            }
        }


        /// <summary>
        /// Settings shared by all the price methods. GetNetto reads xKategorie, xKategorieMarze and
        /// xMarze, and GetNettoHurt reads xKategorie and xMarze, so these lists must be non-null
        /// unless withOutMargin is set.
        /// </summary>
        public class input
        {
            // kategorie
            private List<kategorie> _xKategorie;

            public List<kategorie> xKategorie
            {
                get { return _xKategorie; }
                set { _xKategorie = value; }
            }

            // marzeogolne
            private List<marza> _xMarze;

            public List<marza> xMarze
            {
                get { return _xMarze; }
                set { _xMarze = value; }
            }

            // marze kategorii
            private List<kategorie_Marza> _xKategorieMarze;

            public List<kategorie_Marza> xKategorieMarze
            {
                get { return _xKategorieMarze; }
                set { _xKategorieMarze = value; }
            }

            // kategoria
            private int _kategoria;

            public int kategoria
            {
                get { return _kategoria; }
                set { _kategoria = value; }
            }

            // id sklepu
            private int _sklep;

            public int sklep
            {
                get { return _sklep; }
                set { _sklep = value; }
            }

            // marza
            private decimal? _marza;

            /// <summary>
            /// Markup in percent. GetNetto reads values above 100 as a multiplier in percent, so
            /// 150 gives 1.5 times the value, while 20 gives 1.2 times.
            /// </summary>
            public decimal? marza
            {
                get { return _marza; }
                set { _marza = value; }
            }

            // marza producenta
            private decimal? _marzaProducenta;

            public decimal? marzaProducenta
            {
                get { return _marzaProducenta; }
                set { _marzaProducenta = value; }
            }

            // vat
            private decimal _vat;

            public decimal vat
            {
                get { return _vat; }
                set { _vat = value; }
            }

            // zaokraglanie
            private bool _round;

            /// <summary>
            /// When set, the gross price is rounded up to a whole unit.
            /// </summary>
            public bool round
            {
                get { return _round; }
                set { _round = value; }
            }

            // cena z groszem
            private bool _grosik;

            /// <summary>
            /// Used only together with round: one hundredth is taken off the rounded-up gross, so
            /// 13 becomes 12.99.
            /// </summary>
            public bool grosik
            {
                get { return _grosik; }
                set { _grosik = value; }
            }

            // kategoria ceny
            private bool _large;

            /// <summary>
            /// The fee in oplata is added to the net price only when this flag is set.
            /// </summary>
            public bool large
            {
                get { return _large; }
                set { _large = value; }
            }

            // oplata
            private decimal? _oplata;

            public decimal? oplata
            {
                get { return _oplata; }
                set { _oplata = value; }
            }

            // ustalona cena
            private decimal? _ustalona;

            /// <summary>
            /// A positive value replaces every markup and becomes the net price itself.
            /// </summary>
            public decimal? ustalona
            {
                get { return _ustalona; }
                set { _ustalona = value; }
            }

            private bool _withOutMargin;

            /// <summary>
            /// Skips all markup selection; the value passed in is used as the net price.
            /// </summary>
            public bool withOutMargin
            {
                get { return _withOutMargin; }
                set { _withOutMargin = value; }
            }
        }

        #region Metody

        /// <summary>
        /// Returns a net price, rounded to two places, whose gross meets the round/grosik rule. The
        /// chosen markup and any fee are applied first. The price is then turned into gross,
        /// rounded, and divided back to net. With withOutMargin the value comes back only rounded,
        /// with no fee.
        /// </summary>
        public static decimal GetPrice(this decimal value, input wejscie)
        {
            decimal PriceResult = 0;

            if (wejscie.withOutMargin)
            {
                PriceResult = value;
            }
            else
            {
                decimal pricetoGross = GetNetto(value, wejscie);
                PriceResult = pricetoGross;

                if (wejscie.large)
                {
                    if (wejscie.oplata.HasValue)
                        PriceResult += wejscie.oplata.Value;
                }

                // Keeps the net price, fee included, from before rounding so it can be restored
                // below.
                decimal przed = PriceResult;
                // Example with net 10 and VAT 23: 12.30 gross rounds up to 13, and 13 / 1.23 gives
                // 10.569…; with grosik, 12.99 / 1.23 gives 10.560….
                if (wejscie.round && !wejscie.grosik)
                    PriceResult = Math.Ceiling((PriceResult * (1 + wejscie.vat / 100))) / (1 + wejscie.vat / 100);
                else if (wejscie.round && wejscie.grosik)
                    PriceResult = (Math.Ceiling((PriceResult * (1 + wejscie.vat / 100))) - 0.01M) / (1 + wejscie.vat / 100);

                // Taking off the hundredth can push the net below the purchase value. If so, and
                // the markup price was above it, the unrounded price is restored.
                if (PriceResult < value && pricetoGross > value)
                    PriceResult = przed;

            }
            // The division by the VAT factor leaves many decimals, so the result is cut back to
            // two places here.
            return Math.Round(PriceResult, 2);
        }

        /// <summary>
        /// Wholesale net price for level poziom, from 2 to 5. Unlike GetNetto, it does not read
        /// marzaProducenta or the range markups per category, and no value above 100 is read as a
        /// multiplier.
        /// </summary>
        public static decimal GetNettoHurt(this decimal value, input wejscie, int poziom)
        {
            decimal price = 0;

            if (wejscie.withOutMargin)
            {
                price = value;
            }
            else
            {
                // Only the first category whose id matches and the first price band holding the
                // value are used.
                kategorie xKategoria = wejscie.xKategorie.Where(x => x.kat_Id == wejscie.kategoria).FirstOrDefault();
                marza mar = wejscie.xMarze.Where(x => x.mar_CenaOd <= value && x.mar_CenaDo >= value).FirstOrDefault();

                decimal mGlob = 0;

                if (xKategoria != null)
                {
                    // For a poziom outside 2 to 5, both mGlob and m stay 0. Only the fixed price,
                    // the item markup or the 20% default can apply then.
                    switch (poziom)
                    {
                        case 2:
                            mGlob = xKategoria.kat_MarzaHurt;
                            break;

                        case 3:
                            mGlob = xKategoria.kat_Marza3 ?? 0;
                            break;

                        case 4:
                            mGlob = xKategoria.kat_Marza4 ?? 0;
                            break;

                        case 5:
                            mGlob = xKategoria.kat_Marza5 ?? 0;
                            break;
                    }
                }

                decimal m = 0;

                if (mar != null)
                {
                    switch (poziom)
                    {
                        case 2:
                            m = mar.mar_Marza2 ?? 0;
                            break;
                        case 3:
                            m = mar.mar_Marza3 ?? 0;
                            break;
                        case 4:
                            m = mar.mar_Marza4 ?? 0;
                            break;
                        case 5:
                            m = mar.mar_Marza5 ?? 0;
                            break;
                    }
                }


                // Priority: fixed price, then the item markup, then the category level markup when
                // nonzero, then the price band level markup when positive, then 20%.
                if (wejscie.ustalona != null && wejscie.ustalona > 0)
                {
                    price = wejscie.ustalona.Value;
                }
                else if (wejscie.marza != null && wejscie.marza.Value != 0)
                {
                    price = (1 + wejscie.marza.Value / 100) * value;
                }
                else if (xKategoria != null && mGlob != 0)
                {
                    // With kat_MarzaKwotowa the markup is an amount: value 100 with mGlob 15 gives
                    // 115, not 115%.
                    if (xKategoria.kat_MarzaKwotowa == true)
                    {
                        price = value + mGlob;
                    }
                    else
                    {
                        price = (1 + mGlob / 100) * value;
                    }
                }
                else if (mar != null && m > 0)
                {
                    // The band markup must be positive to reach this branch, while a negative
                    // category markup above is still applied.
                    if (mar.mar_Kwotowa == true)
                    {
                        price = value + m;
                    }
                    else
                    {
                        price = (1 + m / 100) * value;
                    }
                }
                else
                {
                    // Default markup of 20% when no rule supplies one.
                    price = value * 1.2M;
                }



            }



            return price;
        }

        /// <summary>
        /// Retail net price before any fee or VAT. The first applicable rule, in order, is: fixed
        /// price, item markup, producer markup, category markup, range markup of the category,
        /// price band markup, then 20%.
        /// </summary>
        static decimal GetNetto(decimal value, input wejscie)
        {
            decimal price = 0;

            if (wejscie.withOutMargin)
            {
                price = value;
            }
            else
            {

                #region Marza

                kategorie xKategoria = wejscie.xKategorie.Where(x => x.kat_Id == wejscie.kategoria).FirstOrDefault();
                // The range markup row must belong to the item's category and its range must hold
                // the value, both bounds inclusive.
                kategorie_Marza katMar = wejscie.xKategorieMarze.Where(x => x.katm_Kategoria == wejscie.kategoria && x.katm_Od <= value && x.katm_Do >= value).FirstOrDefault();
                marza mar = wejscie.xMarze.Where(x => x.mar_CenaOd <= value && x.mar_CenaDo >= value).FirstOrDefault();
                #endregion

                // Each markup below uses the same percent rule: above 100 it multiplies, so 120
                // gives 1.2 times; otherwise 1 + m/100 is used.
                if (wejscie.ustalona != null && wejscie.ustalona > 0)
                {
                    price = wejscie.ustalona.Value;
                }
                else if (wejscie.marza != null && wejscie.marza.Value != 0)
                {
                    // Example with value 50: marza 150 gives 75, and marza 50 gives 75 as well.
                    if (wejscie.marza.Value > 100)
                    {
                        price = wejscie.marza.Value * value / 100;
                    }
                    else
                    {
                        price = (1 + wejscie.marza.Value / 100) * value;
                    }
                }
                else if (wejscie.marzaProducenta != null && wejscie.marzaProducenta.Value != 0)
                {
                    if (wejscie.marzaProducenta.Value > 100)
                    {
                        price = wejscie.marzaProducenta.Value * value / 100;
                    }
                    else
                    {
                        price = (1 + wejscie.marzaProducenta.Value / 100) * value;
                    }
                }
                else if (xKategoria != null && xKategoria.kat_Marza != null && xKategoria.kat_Marza != 0)
                {
                    // An amount markup is added as is and skips the percent rule.
                    if (xKategoria.kat_MarzaKwotowa == true)
                    {
                        price = value + xKategoria.kat_Marza.Value;
                    }
                    else
                    {
                        if (xKategoria.kat_Marza > 100)
                        {
                            price = xKategoria.kat_Marza.Value * value / 100;
                        }
                        else
                        {
                            price = (1 + xKategoria.kat_Marza.Value / 100) * value;
                        }
                    }
                }
                else if (katMar != null && katMar.katm_Marza != null && katMar.katm_Marza > 0)
                {
                    // Whether the range markup is an amount is taken from the category's flag, not
                    // from the range row.
                    if (xKategoria != null && xKategoria.kat_MarzaKwotowa == true)
                    {
                        price = value + katMar.katm_Marza.Value;
                    }
                    else
                    {
                        if (katMar.katm_Marza > 100)
                        {
                            price = katMar.katm_Marza.Value * value / 100;
                        }
                        else
                        {
                            price = (1 + katMar.katm_Marza.Value / 100) * value;
                        }
                    }
                }
                else if (mar != null && mar.mar_Marza != null)
                {
                    // A price band markup of 0 is accepted here and leaves the price equal to the
                    // value.
                    if (mar.mar_Kwotowa == true)
                    {
                        price = value + mar.mar_Marza.Value;
                    }
                    else
                    {
                        if (mar.mar_Marza > 100)
                        {
                            price = mar.mar_Marza.Value * value / 100;
                        }
                        else
                        {
                            price = (1 + mar.mar_Marza.Value / 100) * value;
                        }
                    }
                }
                else
                {
                    // Default markup of 20% when no rule supplies one.
                    price = value * 1.2M;
                }
            }

            return price;
        }

        /// <summary>
        /// Gross retail price: net from GetNetto, plus the fee for large items, times 1 + vat/100,
        /// then rounded by the round/grosik rule. VAT is applied even with withOutMargin.
        /// </summary>
        public static decimal GetPriceBrutto(this decimal value, input wejscie)
        {
            decimal price = 0;


            price = GetNetto(value, wejscie);

            if (wejscie.large)
            {
                if (wejscie.oplata.HasValue)
                    price += wejscie.oplata.Value;
            }

            // Gross rounded to two places, used below as the lowest allowed result.
            decimal brutto2Place = Math.Round(price * (1 + (wejscie.vat / 100)), 2);

            if (wejscie.round && !wejscie.grosik)
            {
                // Net 10 at VAT 23 gives 12.30, which becomes 13.
                price = Math.Ceiling((price * (1 + (wejscie.vat / 100))));
            }
            else if (wejscie.round && wejscie.grosik)
            {
                // Net 10 at VAT 23 gives 13 - 0.01 = 12.99.
                price = Math.Ceiling((price * (1 + (wejscie.vat / 100)))) - 0.01M;
            }
            else
            {
                price = Math.Round(price * (1 + (wejscie.vat / 100)), 2);
            }

            // When the gross is already whole, such as 13.00, grosik would give 12.99. The price
            // is raised back to 13.00, so rounding never lowers the gross.
            if (price < brutto2Place)
                price = brutto2Place;

            return price;
        }

        /// <summary>
        /// Same gross steps as GetPriceBrutto, but the net comes from GetNettoHurt for level
        /// poziom.
        /// </summary>
        public static decimal GetPriceBruttoHurt(this decimal value, input wejscie, int poziom)
        {
            decimal price = 0;


            price = GetNettoHurt(value, wejscie, poziom);

            if (wejscie.large)
            {
                if (wejscie.oplata.HasValue)
                    price += wejscie.oplata.Value;
            }

            decimal brutto2Place = Math.Round(price * (1 + (wejscie.vat / 100)), 2);

            if (wejscie.round && !wejscie.grosik)
            {
                price = Math.Ceiling((price * (1 + (wejscie.vat / 100))));
            }
            else if (wejscie.round && wejscie.grosik)
            {
                price = Math.Ceiling((price * (1 + (wejscie.vat / 100)))) - 0.01M;
            }
            else
            {
                price = Math.Round(price * (1 + (wejscie.vat / 100)), 2);
            }

            if (price < brutto2Place)
                price = brutto2Place;

            return price;
        }

        /// <summary>
        /// Delivery time for a shop and distributor. It is read from the first status row matching
        /// the input, and 99 is returned when none is set.
        /// </summary>
        public static int GetRealizacja(inputRealizacja wejscie)
        {
            int? realTime = 0;

            // Quantity must lie in the row's range, Od inclusive and Do exclusive. Every row's
            // dyss_Status must be non-null, because it is trimmed.
            dystrybutor_status xWalidStatus = wejscie.xStatus
                .Where(x => x.dyss_Sklep == wejscie.Sklep
                && x.dyss_Dystrybutor == wejscie.Dystrybutor
                && x.dyss_Status.Trim() == wejscie.Status.Trim()
                && x.dyss_Od <= wejscie.Ilosc && x.dyss_Do > wejscie.Ilosc).FirstOrDefault();

            if (xWalidStatus == null)
            {
                // Without a matching row, a shop of type consts.sklep_www gets 99 and any other
                // type gets 0.
                if (wejscie.TypSklepu == consts.sklep_www)
                    realTime = 99;
                else
                    realTime = 0;
            }
            else
            {
                realTime = xWalidStatus.dyss_SklepCzasRealizacji;
            }

            // A matching row whose dyss_SklepCzasRealizacji is null also gives 99.
            if (!realTime.HasValue)
                return 99;
            else
                return realTime.Value;
        }

        /// <summary>
        /// Maps a distributor document status to the shop's status. Shops of type consts.sklep_www
        /// use the row's dyss_SklepStatus directly. Other types translate it through xSklepStatus
        /// to stat_ObceId. Without a match the result is consts.status_Nieznany.
        /// </summary>
        public static string GetStatus(inputStatus wejscie, List<dystrybutor_status> xStatus, List<sl_sklep_status> xSklepStatus)
        {
            string result = null;

            if (wejscie.TypSklepu == consts.sklep_www)
            {
                dystrybutor_status xWalidStatus = xStatus
                    .Where(x => x.dyss_Sklep == wejscie.Sklep
                    && x.dyss_Dystrybutor == wejscie.Dystrybutor
                    && x.dyss_Status.Trim() == wejscie.Status.Trim()
                    && x.dyss_Od <= wejscie.Ilosc && x.dyss_Do > wejscie.Ilosc).FirstOrDefault();
                if (xWalidStatus == null)
                {
                    result = consts.status_Nieznany;
                }
                else
                {
                    result = xWalidStatus.dyss_SklepStatus;
                }
            }
            else
            {
                // The join compares dyss_SklepStatus as text with stat_id converted by ToString,
                // so the strings must match exactly, with no padding.
                var rr = xStatus
                    .Where(x => x.dyss_Sklep == wejscie.Sklep
                    && x.dyss_Dystrybutor == wejscie.Dystrybutor
                    && x.dyss_Status.Trim() == wejscie.Status.Trim()
                    && x.dyss_Od <= wejscie.Ilosc && x.dyss_Do > wejscie.Ilosc)
                    .Join(xSklepStatus,
                    s => s.dyss_SklepStatus,
                    t => t.stat_id.ToString(),
                    (s, t) => new { status = s, status_sklepu = t }).Select(a => new { ObceId = a.status_sklepu.stat_ObceId }).FirstOrDefault();

                if (rr == null)
                    result = consts.status_Nieznany;
                else
                    result = rr.ObceId;
            }


            return result;
        }

        /// <summary>
        /// Returns the kat_Symbol of the category with id rodzic, or an empty string when no
        /// category has that id.
        /// </summary>
        public static string GetRodzicKat(int rodzic, List<kategorie> xKat)
        {
            string result = string.Empty;

            kategorie kat = xKat.Where(a => a.kat_Id == rodzic).FirstOrDefault();
            if (kat != null)
                result = kat.kat_Symbol;

            return result;
        }

        /// <summary>
        /// Returns the attribute name's translation into the language lang, or the name itself when
        /// it has none in that language.
        /// </summary>
        public static string GetAtrybutNazwa(this string value, int lang, List<atrybuty_nazwa> xNazwa, List<atrybuty_nazwa_lang> xLang)
        {
            // The name must match atrn_Nazwa exactly. When several translations exist, the first
            // joined pair found is used.
            var rr = xNazwa
                    .Where(a => a.atrn_Nazwa == value)
                    .Join(xLang.Where(t => t.atrnLang_Lang == lang),
                    s => s.atrn_Id,
                    t => t.atrnLang_Atrybut,
                    (s, t) => new { atrybut = s, lang_name = t }).Select(a => new { Nazwa = a.lang_name.atrnLang_Nazwa }).FirstOrDefault();

            if (rr != null)
                return rr.Nazwa;
            else
                return value;
        }


        /// <summary>
        /// Builds a slash-joined path of kat_Nazwa from the root down. With categories 1 "A", 5 "B"
        /// with parent 1, and 9 "C" with parent 5, id 9 gives "A/B/C". An unknown id gives an empty
        /// string.
        /// </summary>
        public static string GetCategoryPath(int idCategory, List<kategorie> xKat)
        {
            try
            {
                string result = string.Empty;
                var category = xKat.Where(a => a.kat_Id == idCategory).FirstOrDefault();
                if (category != null)
                {
                    var getParent = RecursionCatPath(category.kat_Rodzic, xKat);

                    if (!string.IsNullOrWhiteSpace(getParent))
                        result = string.Format("{0}/{1}", getParent, category.kat_Nazwa);
                    else
                        result = category.kat_Nazwa;
                }

                return result;
            }
            catch (Exception ex)
            {
                // Any exception while searching or formatting yields an empty path.
                return string.Empty;
            }

        }

        /// <summary>
        /// Lowercases the text and then title-cases it with Polish culture rules, so every word is
        /// capitalised, not just the first: "CZERWONE JABŁKO" gives "Czerwone Jabłko".
        /// </summary>
        public static string FirstLetterUppercase(string nazwa)
        {
            string nazwaTmp = nazwa;
            try
            {
                string firstChar = string.Empty;

                TextInfo converter = new CultureInfo("pl-PL", false).TextInfo;

                // Lowercasing comes first because ToTitleCase leaves words that are all capitals
                // unchanged.
                firstChar = nazwa.ToLower();
                firstChar = converter.ToTitleCase(firstChar);

                nazwaTmp = firstChar;
                return nazwaTmp;
            }
            catch (Exception ex)
            {
                // On null input ToLower throws, so the original null is returned.
                return nazwaTmp;
            }
        }

        /// <summary>
        /// Returns the path of the category parentId and its ancestors, root first. Recursion ends
        /// when no category has that id, when its id is not positive, or when parentId is null,
        /// because a null never equals an int.
        /// </summary>
        static string RecursionCatPath(int? parentId, List<kategorie> categoriesXML)
        {
            string path = string.Empty;
            try
            {
                var parent = categoriesXML.Where(x => x.kat_Id == parentId).FirstOrDefault();
                if (parent != null && parent.kat_Id > 0)
                {

                    // The ancestors' path is built first, so names end up ordered from the root
                    // down to this parent.
                    var pathToSave = RecursionCatPath(parent.kat_Rodzic, categoriesXML);
                    if (!string.IsNullOrWhiteSpace(pathToSave))
                        path = string.Format("{0}/{1}", pathToSave, parent.kat_Nazwa);
                    else
                        path = parent.kat_Nazwa;
                }
            }
            catch (Exception ex)
            {
                return string.Empty;
            }


            return path;
        }

        #endregion
    }

    #endregion
}
