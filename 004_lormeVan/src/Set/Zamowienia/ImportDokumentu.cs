/*
 * Helpers used while importing an order document. GetOddzial and CheckWirtualne read per-shop
 * settings from a second database: each switches the shared connection to bazaEMO, queries inside
 * the caller's transaction, then switches back. GetPlatnosc runs a configured SQL query.
 * PrzeliczRabat, PrzeliczRabatBezUslug and CzyRabatPrzekroczy spread the order's after-discount
 * gross total over the lines as a percentage discount. When rounding leaves a difference, they
 * push it into one line or add a new line. CzyUsluga decides which lines count as services.
 * Database helpers put their error text in ErrMsg and return a default instead of throwing.
 */
using calbetro.Context;
using calbetro.Core.web;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace lormeVan.Set.Zamowienia
{
    public partial class ImportDokumentu : IDisposable
    {
        /// <summary>
        /// Funkcja zwracająca nr oddziału
        /// </summary>
        private int GetOddzial(SqlConnection lConn, SqlTransaction lTrans, int idUstawienia, string bazaEMO, int status)
        {
            // Stays 0 when no row matches, when st_Oddzial is null or not positive, or when the
            // query throws.
            var oddzial = 0; //st_Oddzial

            // The current database name is saved so the shared connection can be put back
            // afterwards. The switch-back below runs after the catch, so it also happens when the
            // query fails.
            var currentDb = lConn.Database;
            lConn.ChangeDatabase(bazaEMO);

            try
            {
                using (dcDataContext m = new dcDataContext(lConn))
                {
                    // The context must join the caller's transaction, because SqlClient rejects
                    // commands on a connection with a pending local transaction unless that
                    // transaction is assigned.
                    m.Transaction = lTrans;
                    var q = m.statusies.Where
                        (a => a.st_Sklep == idUstawienia & a.st_SklepId == status).
                        FirstOrDefault();
                    if (q != null)
                    {
                        // Callers get the same 0 for a missing row, an empty branch and an error;
                        // only ErrMsg tells an error apart.
                        if (q.st_Oddzial != null && q.st_Oddzial > 0)
                        {
                            oddzial = q.st_Oddzial.Value;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                this.ErrMsg = e.Message;
            }

            lConn.ChangeDatabase(currentDb);
            return oddzial;
        }

        /// <summary>
        /// Funkcja sprawdzająca, czy pozycja jest przedmiotem wirtualnym
        /// </summary>
        private bool CheckWirtualne(SqlConnection lConn, SqlTransaction lTrans, int idUstawienia, string bazaEMO, ref calbetro.Core.ERP.Dokumenty.Linia Linia)
        {
            // Both outputs are reset first, so a line that does not match never keeps values from
            // an earlier call.
            Linia.erpId = 0;
            Linia.CzyWirtualny = false;

            bool znaleziono = false;

            var newSymbol = "";
            int iWirtualny = 0;
            // Example: "ABC.12.5" splits into three parts. The last part "5" becomes iWirtualny 5,
            // and newSymbol is "ABC.12".
            string[] split = Linia.Symbol.Split('.');
            // A symbol with no dot returns false before the connection's database is changed.
            if (split.Length < 2) return znaleziono;
            string lastElement = split[split.Length - 1];
            newSymbol = Linia.Symbol.Substring(0, Linia.Symbol.Length - lastElement.Length - 1);
            // If the suffix is not numeric, TryParse leaves iWirtualny at 0 and the lookup
            // searches for aw_Id 0.
            int.TryParse(lastElement, out iWirtualny);

            //sprawdzenie wirtualnych przedmiotów z allegro
            var currentDb = lConn.Database;
            lConn.ChangeDatabase(bazaEMO);
            using (dcDataContext m = new dcDataContext(lConn))
            {
                m.Transaction = lTrans;
                try
                {
                    // The first query checks that the id and symbol pair exists for any shop. The
                    // second keeps only rows with no shop (null or 0) or the current shop. A pair
                    // that exists only for other shops therefore gives no match.
                    if (m.allegro_wirtualnes.Where(a => a.aw_Id == iWirtualny & a.aw_Symbol == newSymbol).Count() > 0)
                    {
                        var q = m.allegro_wirtualnes.Where
                                            (a => a.aw_Id == iWirtualny & a.aw_Symbol == newSymbol & (a.aw_SklepId == null || a.aw_SklepId == 0 || a.aw_SklepId == idUstawienia)).
                                            FirstOrDefault();

                        if (q != null)
                        {
                            // Only on a match is the line's symbol shortened to the base symbol
                            // and linked to the stored product id.
                            Linia.Symbol = newSymbol;
                            Linia.CzyWirtualny = true;
                            Linia.erpId = (int)q.aw_Produkt;
                            znaleziono = true;
                        }
                    }
                }
                catch (Exception e)
                {
                    this.ErrMsg = e.Message;
                }
            }
            // The database switch is undone here, after the using block has disposed the context.
            lConn.ChangeDatabase(currentDb);
            return znaleziono;
        }

        /// <summary>
        /// Runs the SQL text stored under the "Platnosc" setting for IdProgramu. It uses the
        /// connection's current database and the caller's transaction, and returns the rows in a
        /// table named "Data".
        /// </summary>
        private DataTable GetPlatnosc(SqlConnection lConn,
                                     SqlTransaction lTrans,
                                     int IdProgramu)
        {
            DataTable dtPlatnosc = new DataTable("Data");

            try
            {
                using (SqlCommand sqlcmd = new SqlCommand(Get.Query.ConfigurationManager.GetWartosc(IdProgramu, "Platnosc"), lConn))

                {
                    sqlcmd.Transaction = lTrans;

                    using (SqlDataAdapter sda = new SqlDataAdapter(sqlcmd))
                    {
                        sda.Fill(dtPlatnosc);
                    }
                }
            }
            catch (Exception ex)
            {
                // Null, not an empty table, signals failure, so callers can tell an error from a
                // query with no rows.
                dtPlatnosc = null;
                this.ErrMsg = ex.Message;
            }

            return dtPlatnosc;
        }

        /// <summary>
        /// Chooses the discount strategy. When the total after discount still exceeds the value of
        /// the service lines, PrzeliczRabatBezUslug discounts product lines only. Otherwise one
        /// percentage is applied to every line, services included.
        /// </summary>
        private void PrzeliczRabat(ref calbetro.Core.web.dok zDok, int program, bool kompensata, bool bezRabatu)
        {
            if (!this.CzyRabatPrzekroczy(zDok))
            {
                this.PrzeliczRabatBezUslug(ref zDok, kompensata, bezRabatu);
            }
            else
            {
                decimal wartoscBrutto = zDok.WartoscPoRabacieBrutto;
                decimal wartoscBruttoLinijek = 0;
                decimal rabatProcent = 0;
                foreach (calbetro.Core.web.dok_line produkt in zDok.Linie)
                {
                    // Each line's gross price is rounded to 2 decimals, multiplied by the
                    // quantity, and the product rounded again before summing.
                    wartoscBruttoLinijek = wartoscBruttoLinijek + (Math.Round(Math.Round(produkt.CenaBrutto, 2) * produkt.Ilosc, 2));
                }

                // Example: line total 100.00 and document total 90.00 give 100 − 90/100·100 =
                // 10.0000. If the lines do not exceed the total, the percentage stays 0.
                if (wartoscBruttoLinijek != wartoscBrutto && wartoscBruttoLinijek > wartoscBrutto) rabatProcent = Math.Round(100 - ((wartoscBrutto) / wartoscBruttoLinijek) * 100, 4);

                foreach (dok_line produkt in zDok.Linie)
                {
                    // decimal.ToString follows the current culture and may write a comma, so
                    // commas are replaced and Rabat is stored as, for example, "10.0000".
                    produkt.Rabat = rabatProcent.ToString().Replace(",", ".");
                }
            }
        }

        /// <summary>
        /// Scales a discount in proportion to a changed amount. Example: old 200, new 150, discount
        /// 20 gives 150·20/200 = 15.00. An oldAmount of 0 throws DivideByZeroException.
        /// </summary>
        private decimal Recalculate(decimal oldAmount, decimal newAmount, decimal discount)
        {
            return Math.Round((newAmount * discount) / oldAmount, 2);
        }

        /// <summary>
        /// Spreads the discount over product lines only, leaving service lines at full price. Then
        /// it nudges the percentage and corrects one line so the document total equals
        /// WartoscPoRabacieBrutto to the grosz.
        /// </summary>
        private void PrzeliczRabatBezUslug(ref calbetro.Core.web.dok zDok, bool kompensata, bool bezRabatu)
        {
            decimal wartoscBrutto = zDok.WartoscPoRabacieBrutto;
            decimal wartoscBruttoLinijek = 0;
            decimal rabatProcent = 0;
            decimal wartoscUslug = 0;
            // The empty catch at the end swallows any exception without setting ErrMsg, leaving
            // zDok with whatever changes were already made.
            try
            {

                foreach (calbetro.Core.web.dok_line produkt in zDok.Linie)
                {
                    if (!this.CzyUsluga(produkt))
                    {
                        wartoscBruttoLinijek = wartoscBruttoLinijek + (Math.Round(Math.Round(produkt.CenaBrutto, 2) * produkt.Ilosc, 2));
                    }
                    else
                    {
                        wartoscUslug = wartoscUslug + (Math.Round(Math.Round(produkt.CenaBrutto, 2) * produkt.Ilosc, 2));
                    }
                }

                // Example: total 95.00 with 15.00 shipping leaves 80.00 for products worth 100.00,
                // so the percentage is 100 − 80/100·100 = 20.00.
                if (wartoscBruttoLinijek != (wartoscBrutto - wartoscUslug) && wartoscBruttoLinijek > (wartoscBrutto - wartoscUslug)) rabatProcent = Math.Round(100 - ((wartoscBrutto - wartoscUslug) / wartoscBruttoLinijek) * 100, 2);

                foreach (calbetro.Core.web.dok_line produkt in zDok.Linie)
                {
                    if (!this.CzyUsluga(produkt))
                    {
                        // Unlike PrzeliczRabat, the culture-formatted text is stored without
                        // replacing commas.
                        produkt.Rabat = rabatProcent.ToString();
                    }
                }

                decimal wartoscTmp = 0;
                decimal wartoscPoRabacie = 0;
                foreach (calbetro.Core.web.dok_line produkt in zDok.Linie)
                {
                    wartoscTmp += Math.Round(produkt.CenaBrutto * produkt.Ilosc, 2);
                    // The discount is applied to the unit price, rounded to 2 decimals, and only
                    // then multiplied by the quantity, matching how the final price per line is
                    // formed.
                    wartoscPoRabacie += Math.Round(produkt.CenaBrutto * (1 - (this.CzyUsluga(produkt) ? 0 : rabatProcent) / 100), 2) * produkt.Ilosc;
                }
                // The step is parsed with the invariant culture so "0.1" means one tenth under any
                // current culture.
                decimal krok = 0; decimal.TryParse("0.1", System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out krok);
                // Raises the percentage by 0.1 until the computed total falls strictly below the
                // document total. Example: product 100.00 at 20% plus 15.00 shipping gives 95.00,
                // equal to the total, so the loop runs once. At 20.1% the product is 79.90 and the
                // computed total is 94.90.
                while (zDok.WartoscPoRabacieBrutto <= wartoscPoRabacie)
                {
                    wartoscTmp = 0;
                    wartoscPoRabacie = 0;
                    rabatProcent = rabatProcent + krok;
                    foreach (calbetro.Core.web.dok_line produkt in zDok.Linie)
                    {
                        if (!this.CzyUsluga(produkt))
                        {
                            produkt.Rabat = rabatProcent.ToString();
                        }
                        wartoscTmp += Math.Round(produkt.CenaBrutto * produkt.Ilosc, 2);
                        wartoscPoRabacie += Math.Round(produkt.CenaBrutto * (1 - (this.CzyUsluga(produkt) ? 0 : rabatProcent) / 100), 2) * produkt.Ilosc;
                    }
                }

                // On leaving the loop the computed total is below the document total, so roznica
                // here is a positive amount. It is 0.10 in the example above.
                if (zDok.WartoscPoRabacieBrutto != wartoscPoRabacie)
                {
                    zDok.WartoscBrutto = zDok.WartoscPoRabacieBrutto;
                    var roznica = zDok.WartoscPoRabacieBrutto - wartoscPoRabacie;
                    decimal rabat = 0;

                    // Takes the first product line in list order whose symbol does not contain
                    // "dopłata"; lines are not compared by value.
                    var biggestPosition = zDok.Linie.Cast<dok_line>().Where(a => !this.CzyUsluga(a) && !a.Symbol.ToLower().Contains("dopłata")).FirstOrDefault();
                    if (biggestPosition == null)
                    {
                        // Falls back to the first product line of any symbol, which here is one
                        // containing "dopłata".
                        biggestPosition = zDok.Linie.Cast<dok_line>().Where(a => !this.CzyUsluga(a)).FirstOrDefault();
                        if (biggestPosition != null)
                        {
                            decimal.TryParse(biggestPosition.Rabat, out rabat);
                            decimal newCena = Math.Round(biggestPosition.CenaBrutto * (1 - rabat / 100), 2);
                            newCena = newCena + roznica;
                            // With bezRabatu, the difference goes into this line's final price.
                            // Then every line whose Rabat text is not exactly "0" has its discount
                            // folded into CenaBrutto, and Rabat is set to "0". Net price is gross
                            // divided by 1 + VatW, rounded to 4 decimals.
                            if (bezRabatu)
                            {
                                biggestPosition.CenaBrutto = Math.Round(newCena, 2);
                                biggestPosition.CenaNetto = Math.Round(biggestPosition.CenaBrutto / (1 + biggestPosition.VatW), 4);
                                biggestPosition.Wartosc = biggestPosition.CenaNetto * biggestPosition.Ilosc;
                                biggestPosition.Rabat = "0";

                                foreach (var linia in zDok.Linie.Cast<dok_line>().Where(a => a.Rabat != "0"))
                                {
                                    decimal.TryParse(linia.Rabat, out rabat);
                                    newCena = Math.Round((linia.CenaBrutto * (1 - rabat / 100)), 2);
                                    linia.CenaBrutto = Math.Round(newCena, 2);
                                    linia.CenaNetto = Math.Round(linia.CenaBrutto / (1 + linia.VatW), 4);
                                    linia.Wartosc = linia.CenaNetto * linia.Ilosc;
                                    linia.Rabat = "0";
                                }
                            }
                        }
                    }
                    if (biggestPosition != null)
                    {
                        if (!bezRabatu)
                        {
                            // Adds the difference to the discounted price, then divides by (1 −
                            // rabat/100) so the same Rabat yields the corrected price. Example:
                            // 100.00 at 20.1% gives 79.90, plus 0.10 is 80.00. 80.00/0.799 rounds
                            // to 100.13, and 100.13·0.799 rounds back to 80.00.
                            decimal.TryParse(biggestPosition.Rabat, out rabat);
                            decimal newCena = Math.Round((biggestPosition.CenaBrutto * (1 - rabat / 100)), 2);
                            newCena = newCena + roznica;
                            var a = rabat / 100;
                            biggestPosition.CenaBrutto = Math.Round(newCena / (1 - a), 2);
                            biggestPosition.CenaNetto = Math.Round(biggestPosition.CenaBrutto / (1 + biggestPosition.VatW), 4);
                            biggestPosition.Wartosc = biggestPosition.CenaNetto * biggestPosition.Ilosc;
                        }
                    }
                    else
                    {
                        dok_line newLinia = null;
                        // Reached only when no product line exists. With kompensata, the
                        // difference becomes a separate one-unit line.
                        if (kompensata)
                        {
                            // The compensation line always uses a fixed 23% rate, with VatW 0.23
                            // and VatS "23", whatever the other lines carry.
                            decimal vatW = new decimal(0.23);
                            decimal CenaNetto = Math.Round(roznica / (1 + vatW), 2);

                            // Symbol "RABAT" and CzyUsluga true both make CzyUsluga classify this
                            // line as a service.
                            newLinia = new dok_line()
                            {
                                Aukcja = string.Empty,
                                CenaBrutto = roznica,
                                Ilosc = 1,
                                CenaNetto = CenaNetto,
                                VatW = vatW,
                                CenaZakupu = 0,
                                CzyUsluga = true,
                                CzyUslugaJednorazowa = false,
                                Dokument = 0,
                                EAN = string.Empty,
                                Emo_source = 0,
                                ERP_ID = 0,
                                Id = 0,
                                JM = 0,
                                Jms = "szt.",
                                Nazwa = "Rabat",
                                Opis = string.Empty,
                                Pomin = false,
                                Produkt = 0,
                                Rabat = "0",
                                RabatKwotowy = 0,
                                ShortDescription = string.Empty,
                                Symbol = "RABAT",
                                Vat = 0,
                                VatS = "23",
                                Wartosc = CenaNetto
                            };
                        }
                        else
                        {
                            // No product line exists here, so one unit is split off the first
                            // line that is not a surcharge. The new unit is priced so the
                            // document total equals the order total exactly.
                            var lastline = zDok.Linie.Cast<dok_line>().Where(a => !a.Symbol.ToLower().Contains("dopłata")).FirstOrDefault();
                            // A line holding one unit ends with quantity 0 after the split.
                            lastline.Ilosc = lastline.Ilosc - 1;
                            decimal last_discount;
                            last_discount = 0;
                            // Sums quantity times the discounted unit price, rounded to 2
                            // decimals, over all lines. The split line is counted with its reduced
                            // quantity.
                            foreach (calbetro.Core.web.dok_line linia in zDok.Linie.Cast<dok_line>())
                            {
                                decimal bigestDiscount;
                                bigestDiscount = 0;
                                // Rabat text containing a percent sign is converted with " %"
                                // passed to ToDecimal; other text is converted with an empty
                                // string.
                                if (linia.Rabat.Contains("%"))
                                {
                                    bigestDiscount = linia.Rabat.ToDecimal(" %");
                                }
                                else
                                {
                                    bigestDiscount = linia.Rabat.ToDecimal("");
                                }
                                last_discount = last_discount + linia.Ilosc * Math.Round(linia.CenaBrutto * (1 - bigestDiscount / 100), 2);
                            }

                            decimal.TryParse(lastline.Rabat, out rabat);

                            // The new unit takes whatever is left of the document total. Its net
                            // price uses the split line's VAT rate, and with quantity 1 its
                            // Wartosc equals that net price.
                            var lastPosiitonValue = zDok.WartoscPoRabacieBrutto - last_discount;
                            var lastPositonNetto = Math.Round(lastPosiitonValue / (1 + lastline.VatW), 4);
                            var lastPositionWartosc = lastPositonNetto * 1;
                            newLinia = new dok_line()
                            {
                                Aukcja = lastline.Aukcja,
                                CenaBrutto = lastPosiitonValue,
                                Ilosc = 1,
                                CenaNetto = lastPositonNetto,
                                VatW = lastline.VatW,
                                CenaZakupu = lastline.CenaZakupu,
                                CzyUsluga = lastline.CzyUsluga,
                                CzyUslugaJednorazowa = lastline.CzyUslugaJednorazowa,
                                Dokument = lastline.Dokument,
                                EAN = lastline.EAN,
                                Emo_source = lastline.Emo_source,
                                ERP_ID = lastline.ERP_ID,
                                Id = lastline.Id,
                                JM = lastline.JM,
                                Jms = lastline.Jms,
                                Nazwa = lastline.Nazwa,
                                Opis = lastline.Opis,
                                Pomin = lastline.Pomin,
                                Produkt = lastline.Produkt,
                                Rabat = "0",
                                RabatKwotowy = lastline.RabatKwotowy,
                                ShortDescription = lastline.ShortDescription,
                                Symbol = lastline.Symbol,
                                Vat = lastline.Vat,
                                VatS = lastline.VatS,
                                Wartosc = lastPositionWartosc
                            };
                            // Features of the split line are copied onto the new line one by one.
                            if (lastline.Cechy.Count > 0)
                            {
                                foreach (object cecha in lastline.Cechy)
                                {
                                    newLinia.Cechy.Add(cecha);
                                }
                            }

                            List<calbetro.Core.web.Zestaw> Zestawy;
                            {
                                Zestawy = new List<calbetro.Core.web.Zestaw>();
                                if (lastline.Zestawy != null && lastline.Zestawy.Count > 0)
                                {
                                    // Only the first Zestaw of the split line is carried over to
                                    // the new line.
                                    var z = (calbetro.Core.web.Zestaw)lastline.Zestawy[0];
                                    Zestawy.Add(z);
                                    foreach (calbetro.Core.web.Zestaw zest in Zestawy)
                                    {
                                        newLinia.Zestawy.Add(zest);
                                    }
                                }
                            }
                        }
                        // The new line is appended at the end of the document's lines.
                        zDok.Linie.Add(newLinia);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns true when the after-discount total does not exceed the gross value of the
        /// service lines. Example: total 10.00 with shipping 15.00 gives −5.00, so the result is
        /// true.
        /// </summary>
        private bool CzyRabatPrzekroczy(calbetro.Core.web.dok zDok)
        {
            decimal wartoscUslug = 0;
            foreach (calbetro.Core.web.dok_line produkt in zDok.Linie)
            {
                if (this.CzyUsluga(produkt))
                {
                    wartoscUslug = wartoscUslug + (Math.Round(Math.Round(produkt.CenaBrutto, 2) * produkt.Ilosc, 2));
                }
            }

            if (zDok.WartoscPoRabacieBrutto - wartoscUslug > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// A line is a service when its lower-cased symbol is one of the listed names, or when its
        /// own CzyUsluga flag is set. The symbol must match a name exactly.
        /// </summary>
        private bool CzyUsluga(calbetro.Core.web.dok_line produkt)
        {
            bool usluga = false;
            switch (produkt.Symbol.ToLower())
            {
                case "przesylka": usluga = true; break;
                case "rabat": usluga = true; break;
                case "0000-00": usluga = true; break;
                case "dopłata": usluga = true; break;
                case "opakowanie zastepcze": usluga = true; break;
                default: usluga = false; break;
            }

            // The flag can only turn a line into a service; it never overrides a symbol match.
            if (!usluga && produkt.CzyUsluga)
            {
                usluga = true;
            }
            return usluga;
        }

        /// <summary>
        /// Asks the program-specific product handler from Fabryka.GetProdukt whether the symbol is
        /// a service. Conn and Trans are set before the call, so the lookup runs on the caller's
        /// connection and transaction.
        /// </summary>
        private bool CzyUsluga(calbetro.Core.web.dok_line produkt, string poCzymSzukac, int magazyn, int program, object Conn, object Trans)
        {
            var produkty = Fabryka.GetProdukt(program);
            produkty.Conn = Conn;
            produkty.Trans = Trans;
            return produkty.CzyUsluga(produkt.Symbol, poCzymSzukac, magazyn);
        }

        /// <summary>
        /// Delegates the EAN search for a warehouse to the program-specific product handler, using
        /// the caller's connection and transaction, and returns that handler's result.
        /// </summary>
        private lormeVan.Set.Produkty.SearchSKU SearchEAN(string EAN, int magazyn, int program, object Conn, object Trans)
        {
            var searchResult = new lormeVan.Set.Produkty.SearchSKU()
            {
                Id = 0,
                Symbol = ""
            };

            var produkty = Fabryka.GetProdukt(program);
            produkty.Conn = Conn;
            produkty.Trans = Trans;
            return produkty.SzukajEAN(EAN, magazyn);
        }

        /// <summary>
        /// Weighted sum of the input's digits. Character i is multiplied by weights[i + offset], so
        /// weights must hold at least offset + length − 1 entries.
        /// </summary>
        private static int CalculateControlSum(string input, int[] weights, int offset = 0)
        {
            var sum = 0;
            // The loop stops before the last character, which is never included. Example: "1234"
            // with weights {1, 3, 1} and offset 0 gives 1·1 + 2·3 + 3·1 = 10.
            for (int i = 0; i < input.Length - 1; i++)
            {
                // int.Parse throws FormatException when a summed character is not a digit.
                sum = sum + weights[i + offset] * (int.Parse(input[i].ToString()));
            }
            return sum;

        }
    }
}
