/*
 * Exports the form's in-memory product list to a shop through the ERP connection, one product at a
 * time, on a background worker. NowyEksport first copies the form's settings into one
 * configuration object shared by every product update. It works out which shop entries no longer
 * match a listed product, then opens one ERP connection whose SQL connection is switched between
 * the ERP, shop and emo databases as each step needs. For each product it adjusts the symbol,
 * checks its length and hands the product to AktualizacjaProduktu. When that returns a product id
 * without error, it records the product and its attributes through a stored procedure. Other
 * failures go to the event log when one is set and do not stop the loop; the symbol is restored
 * after each product, progress is reported, and a mail report may follow.
 */
using mellaZo.objekty;
using mellaZo.objekty.Interface;
using mellaZo.model;
using emoToolKit;
using emoToolKit.objekty;
using emoToolKit.objekty.baza;
using emoToolKit.objekty.baza.action;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Web;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using lormeVan.Set.Connection;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace mellaZo.Formatki.Cennik
{
	public partial class a2c_produkty : Form
	{
        #region Nowy eksport
        /// <summary>
        /// Meant to run on the BackgroundWorker it receives, which it uses only to check for
        /// cancellation and to report progress. Only products with a non-null IdS are exported; the
        /// rest of xProdukty is ignored.
        /// </summary>
        private void NowyEksport(BackgroundWorker sender)
        {
            // The settings are read once into locals before any product is touched, so every
            // product in this run uses the same values.
            int ce = this.uUstawienia.CenySprzedazy;
            int idMagazyn = this.uUstawienia.SubMagazyn;
            bool Nazwa2opis = this.uProdukty.Nazwa2opis;
            bool NieNaliczajMarz = this.uProdukty.NieNaliczajMarz;
            bool poSymbolu = this.uUstawienia.PoSymbolu;
            bool poPN = this.uUstawienia.PoPN;
            bool poIndeksieProducenta = this.uUstawienia.PoIndeksieProducenta;
            bool SprawdzajPoEan = this.uUstawienia.SprawdzajPoEan;
            bool NieUkrywajJezeliStan = this.uUstawienia.NieUkrywajJezeliStan;
            bool ZmianaEAN2 = this.uUstawienia.ZmienEAN2;
            bool usunZdjeciaMagazynu = uProdukty.UsunZdjeciaProduktuMagazyn;
            bool tylkoZakupu = uProdukty.TylkoCenaZakupu;
            bool tylkoZakupuNarzut = uProdukty.TylkoCenaZakupuNarzut;
            bool NieDodawajPrefiksuDoSymboluOdDystrybutora = uProdukty.NieDodawajPrefiksuDoSymboluOdDystrybutora;
            bool poSymboluPartNoDoSymboluDostawcy = uProdukty.PoSymboluPartNoDoSymboluDostawcy;
            bool wlasnoscProduktuJakoDostawca = uProdukty.ProducentTowaruJakoDostawca;
            bool dodatkowyKodProduktu = this.uProdukty.WyslijDodatkoweKodyDoProduktu;
            bool ProductShorDescriptionToWithDescription = uUstawienia.ZbudujOpisWithKrotkiOpis;

            // One Ustawienia instance is built here and given to every AktualizacjaProduktu below,
            // so a change made to it during one product's update would carry over to later
            // products.
            Ustawienia config = new Ustawienia();
            config.ceny = new Ustawienia.Ceny() { Grosik = uProdukty.Grosik , Round = uProdukty.Zaokraglij, Id = ce, NieNaliczajMarz = NieNaliczajMarz, CzyDostepnosc = aktDostepnoscProduktu, stanCena = aktStanCena,tylkoZakupu = tylkoZakupu, tylkoZakupuNarzut = tylkoZakupuNarzut };
            // The emo-side warehouse is fixed at 0; only the program's sub-warehouse comes from
            // the settings.
            config.magazyn = new Ustawienia.Magazyn() { MagazynProgramu = idMagazyn , MagazynEMO = 0 };
            config.ogolne = new Ustawienia.Ogolne() {ProductPrefix= uUstawienia.ProductSuffix, DisableDescription = this.uProdukty.DisableDescription, Nazwa2Opis = Nazwa2opis, poSymbolu = poSymbolu, poPN = poPN, poIndeksieProducenta = poIndeksieProducenta, ZmianaEAN2 = ZmianaEAN2, SprawdzajPoEan = SprawdzajPoEan, bezKategorii = this.uUstawienia.bezKategorii, FormaOpisu = aktFormaOpisu, OpisGwarancja = aktOpisGwarancja , CzyOpisParametr = aktOpisParametr, MetodyWejscia = false, UkryjNieaktualizowane = aktUkryjNieaktualizowane, ZerujWirtualny = zerujWirtualny, DostawcaJakoCecha = uProdukty.DostawcaJakoCecha , ProducentJakoGrupa = uProdukty.ProducentGrupa, zamienSymbolNaEan = uProdukty.ZamienSymbolNaKodKreskowy, OpisW2S = uProdukty.OpisW2S, EksportParametrow = uProdukty.EksportParametr, ParametryMojaKonfiguracja = uProdukty.OpisParametrMojaKonfiguracja , UkryjPoWapro = uUstawienia.UkryjPoWapro, NieUkrywajJezeliStan = NieUkrywajJezeliStan, UsunZdjeciaProduktuMagazyn = usunZdjeciaMagazynu, PoSymboluPartNumberDoDostawcy= poSymboluPartNoDoSymboluDostawcy , ProducentTowaruJakoDostawca = wlasnoscProduktuJakoDostawca , WyslijDodatkoweKodyDoProduktu = dodatkowyKodProduktu , StworzOpisWrazZOpisemKrotkimDoProduktu = ProductShorDescriptionToWithDescription};
            config.obrazek = new Ustawienia.Obrazek() { Aktualizuj = AktImgUpdate, Max = aktImgMax, Avg = aktImgAvg, Min = aktImgMin, OnePicture = this.uObrazki.OnePicture };
            config.dostepnosc = new Ustawienia.Dostepnosc() {PoleDostepnosc = uUstawienia.poleDostepnosc, PoleZakupMinimalny = uUstawienia.poleZakupMinimalny, StanMini = stanMini , PriceZeroWarehouseZero = uProdukty.PriceZeroWarehouseZero, UpdatePriceWarehoseZero = uProdukty.UpdatePriceWarehoseZero };

            bool greaterThan20Char = uProdukty.GreaterThan20Char;
            bool zamienSymbolNaEan = uProdukty.ZamienSymbolNaKodKreskowy;
            List<dystrybutor_sklep> sklepy = new List<dystrybutor_sklep>();
            // This list fixes which products count as still present when stale shop entries are
            // worked out below.
            List<ProductModelView> productsWithEntry = xProdukty.Where(p => p.IdS != null).ToList();
            List<int?> idsToDelete = new List<int?>();
            using (mellaZo.model.mellazo context = new model.mellazo(mellaZo.Main.GetConnStr(emoToolKit.objekty.help.Konfiguracja.emoDB, 0)))
            {
                //loading models
                sklepy = context.dystrybutor_sklep.Where(d => d.dysts_Sklep == sklep && d.dysts_Widok == true).ToList();
                // Only rows for this shop that already have a shop-side id (psk_IdSklepu above 0)
                // are compared.
                var idSprawdzone = context.produkty_sklep.Where(p => p.psk_IdSklepu > 0 && p.psk_Sklep == sklep).Select(prod => new { Kod = prod.psk_Kod, IdBaza = prod.psk_IdSklepu }).ToList();
                var newIdSprawdzone = productsWithEntry.Select(p => new { Kod = p.Symbol, IdBaza = p.IdS }).ToList();
                // Except compares the anonymous pairs by both code and id and drops duplicates. A
                // shop row (Kod "ABC", 7) is kept for deletion if the list holds (Symbol "ABD",
                // IdS 7), because the pairs differ. The list's symbols are taken before the loop
                // swaps any symbol.
                idsToDelete = idSprawdzone.Except(newIdSprawdzone).ToList().Select(a=>a.IdBaza).ToList();
            }
            // The shop's ERP (Main.GetAplikacja, read at load) in lormeVan's numbering, mapped as Main
            // maps it: 1 Subiekt GT stays 1, 2 (WAPRO) is WFMAG's 3, 3 nexo is 2.
            using (lormeVan.Set.Connection.iConnection conn = lormeVan.Set.Fabryka.GetConn(AplikacjaId.Aplikacja == 2 ? 3 : AplikacjaId.Aplikacja == 3 ? 2 : AplikacjaId.Aplikacja))
            {
                // The shop id goes into IdUstawienia so the connection loads that shop's settings.
                conn.Dane = new lormeVan.Set.Connection.Wejcie { AppConfig = new objekty.DbConfigParameters(), 
                    DefaultConfig = new mellaZo.objekty.DbConfigParametersDefault(),IdUstawienia= sklep};
                // If the connection cannot open, the method returns without resetting xErrors,
                // exporting anything or sending the report.
                if (!conn.Open())
                    return;
                int idprogress = 0;
                // Uses the same filter as the loop, so the second number in the progress text
                // equals the number of products processed.
                int tot = xProdukty.Where(p => p.IdS != null).Count();
                System.Data.SqlClient.SqlConnection tmpConn = conn.GetSQLConn();
                // The ERP database name is kept so each switch to another database can be undone,
                // and it is also stored with every exported row.
                string aktywnaBaza = tmpConn.Database;
                tmpConn.ChangeDatabase(mellaZo.objekty.SklepSql.GetBazaSklepu(sklep, false, tmpConn)); //przeszukiwanie na bazie sklepu
                config.ogolne.ZmianaNazwy = emoToolKit.objekty.baza.action.produkty.CzyZmienicNazwe("ZmianaNazwy", tmpConn, mellaZo.Main.SklepId);
                tmpConn.ChangeDatabase(aktywnaBaza);
                // Errors from an earlier run are dropped; this run's list only receives entries
                // for symbols that are too long.
                this.xErrors = new List<Errors>();
                foreach (ProductModelView product in xProdukty.Where(p => p.IdS != null))
                {
                    // Stays empty until the symbol is saved. If an exception comes earlier, for
                    // example while building the variants, the finally block leaves the symbol
                    // alone, since nothing has changed it yet.
                    string symbolProduktu = string.Empty;
                    try
                    {
                        // Products from the same distributor with the same name are treated as
                        // variants of one another, and each carries its own symbol, price and id;
                        // a product is not a variant of itself.
                        List<mellaZo.objekty.Interface.Warianty> listaWariantow = xProdukty.Where(p => p.IdS != null && p != product && p.Dystrybutor == product.Dystrybutor && p.Nazwa.Equals(product.Nazwa)).Select(p => new mellaZo.objekty.Interface.Warianty { Symbol = p.Symbol, pr_Cena = p.CenaSprzedazy, pr_Id = p.IdS ?? 0 }).ToList();
                        symbolProduktu = product.Symbol;
                        // Swapping in the EAN takes priority; the part number is used only when
                        // the EAN swap is off or the EAN is blank. A 25-character symbol with a
                        // usable EAN therefore becomes the EAN whatever its length.
                        if (zamienSymbolNaEan && !String.IsNullOrWhiteSpace(product.EAN))
                        {
                            product.Symbol = product.EAN;
                        }
                        else if (greaterThan20Char && product.Symbol.Length > 20)
                        {
                            product.Symbol = product.PartNo;
                        }
                        if (NieDodawajPrefiksuDoSymboluOdDystrybutora && !String.IsNullOrEmpty(product.Prefiks))
                        {
                            // Replace removes every occurrence of the prefix, not only a leading
                            // one: with prefix "AB", symbol "AB12AB3" becomes "123".
                            string replace = product.Symbol.Replace(product.Prefiks, String.Empty);
                            product.Symbol = replace;
                        }
                        bool czyOk = false;
                        int dlugoscProdukt = 0;
                        // The allowed symbol length depends on the ERP: 50 characters for Subiekt
                        // GT, 20 for every other program.
                        if (AplikacjaId.Aplikacja == (int) ActivePlatform.SubiektGT)
                        {
                            dlugoscProdukt = 50; 
                        }
                        else
                        {
                            dlugoscProdukt = 20; 
                        }
                        // The check uses the symbol after any EAN, part-number or prefix change. A
                        // 30-character symbol passes under Subiekt GT but fails elsewhere unless
                        // AktTyp is 2.
                        if (product.Symbol.Length > dlugoscProdukt)
                        {
                            // Only AktTyp 2 accepts an over-long symbol; 0 and 3 reject it, and
                            // any other value leaves czyOk at its initial false, so it is rejected
                            // too.
                            switch (AktTyp)
                            {
                                case 2:
                                    czyOk = true;
                                    break;
                                case 0:
                                    czyOk = false;
                                    break;
                                case 3:
                                    czyOk = false;
                                    break;
                            }
                        }
                        else
                        {
                            czyOk = true;
                        }
                        if (!czyOk) //UWAGA symbol nie pojawia się w oknie błedów!!!
                        {
                            xErrors.Add(new Errors { ErrorName = "Za długi symbol" });
                            // Unlike the error list entry, the event log line carries the symbol,
                            // product id, actual length and limit.
                            if (evLog != null)
                                evLog.WriteEntry(String.Format("Za duży symbol [{0}] obecny: {1}, długość: {2} maksymalna {3}", product.Symbol.ToString(), product.Id.ToString(), product.Symbol.Length, dlugoscProdukt), EventLogEntryType.Error);
                        }
                        else
                        {
                            // The first visible distributor entry for this shop with the product's
                            // distributor id supplies the ERP warehouse and SKU field. When none
                            // matches, or a field is empty, an empty string is passed instead.
                            var dysributor = sklepy.Where(s => s.dysts_Dystrybutor == product.DystrybutorId).FirstOrDefault();
                            string dostawca = string.Empty;
                            string symbolDystrybutora = string.Empty;
                            if (dysributor != null)
                            {
                                
                                if (!String.IsNullOrEmpty(dysributor.dysts_ERPWarehouse))
                                {
                                    dostawca = dysributor.dysts_ERPWarehouse;
                                }
                                if (!String.IsNullOrEmpty(dysributor.dysts_ERPFieldSKU))
                                {
                                    symbolDystrybutora = dysributor.dysts_ERPFieldSKU;
                                }
                            }

                            product.NewFlag = uUstawienia.ProductFlagForNewProduct;
                            product.PriceListField = uUstawienia.ProductFieldForPriceList;
                            // Checked once per product, before the update. Returning here runs the
                            // finally block, so the symbol is restored, but no progress is
                            // reported and no mail report is sent; the using block still closes
                            // the connection.
                            if (sender.CancellationPending)
                                return;

                            int idbaza = product.IdS ?? 0;

                            AktualizacjaProduktu aktualizacja = new AktualizacjaProduktu();

                            aktualizacja.Conn = conn.Dane.Conn;
                            aktualizacja.ConnSQL = tmpConn;
                            aktualizacja.ConnStrEmo = mellaZo.Main.GetConnStr(emoToolKit.objekty.help.Konfiguracja.emoDB, 0);
                            aktualizacja.evLog = evLog;
                            aktualizacja.idPamietane = idbaza;
                            aktualizacja.Firma = AplikacjaId.Firma;
                            aktualizacja.Program = AplikacjaId.Aplikacja;
                            aktualizacja.Sklep = sklep;
                            aktualizacja.PrefiksDystrybutora = product.Prefiks;
                            // The update gets the symbol as it was before any swap, while the
                            // product object it receives carries the swapped symbol.
                            aktualizacja.Symbol = symbolProduktu;
                            aktualizacja.TypAktualizacji = AktTyp;
                            aktualizacja.uProdukty = uProdukty;
                            aktualizacja.config = config;
                            // The stale shop ids and this product's variants are passed along for
                            // the update to use.
                            aktualizacja.Aktualizuj(product, dostawca, symbolDystrybutora,idsToDelete,listaWariantow);
                            // There are three outcomes: an id with no error is recorded in the emo
                            // database, an error is logged, and no id without an error does
                            // nothing further.
                            if (aktualizacja.idProduktu > 0 && !aktualizacja.Error)
                            {
                                tmpConn.ChangeDatabase(emoToolKit.objekty.help.Konfiguracja.emoDB);
                                System.Data.SqlClient.SqlCommand command = null;
                                
                                try
                                {
                                    int ValueDystrybutor = 0;
                                    // The distributor id is turned to text and parsed; if the text
                                    // is not an integer, 0 is sent.
                                    Int32.TryParse(product.DystrybutorId.ToString(), out ValueDystrybutor);
                                    long idinterii = product.Id;
                                    decimal intwatek = 0M;
                                    // Availability is parsed the same way and stays 0 when it does
                                    // not parse. That value sets the availability flag and is also
                                    // sent as the supplier price.
                                    Decimal.TryParse(product.Dostepnosc.ToString(), out intwatek);
                                    command = new System.Data.SqlClient.SqlCommand("eso_produkty_sklep_upsert_p2", tmpConn);
                                    command.CommandType = CommandType.StoredProcedure;
                                    command.Parameters.Add("@psk_Sklep", SqlDbType.Int);
                                    command.Parameters.Add("@psk_IdProduktu", SqlDbType.BigInt);
                                    command.Parameters.Add("@psk_Kod", SqlDbType.NVarChar, 100);
                                    command.Parameters.Add("@psk_IdDodatkowe", SqlDbType.Int);
                                    command.Parameters.Add("@psk_InneDane", SqlDbType.NVarChar, 255);
                                    command.Parameters.Add("@psk_DataSynchronizacji", SqlDbType.DateTime);
                                    command.Parameters.Add("@psk_BylDostepny", SqlDbType.Bit);
                                    command.Parameters.Add("@psk_CenaPoczatkowa", SqlDbType.Decimal, 15);
                                    command.Parameters["@psk_CenaPoczatkowa"].Precision = 15;
                                    command.Parameters["@psk_CenaPoczatkowa"].Size = 4;
                                    command.Parameters["@psk_CenaPoczatkowa"].DbType = DbType.Decimal;
                                    command.Parameters.Add("@psk_Producent", SqlDbType.NVarChar, 50);
                                    command.Parameters.Add("@psk_NazwaKontaDostawcy", SqlDbType.NVarChar, 255);
                                    command.Parameters.Add("@psk_IdDystrybutora", SqlDbType.Int);
                                    command.Parameters.Add("@psk_Etykieta", SqlDbType.BigInt);
                                    command.Parameters.Add("@psk_CenaDostawcy", SqlDbType.Money);
                                    command.Parameters.Add("@psk_IdCenyEksportu", SqlDbType.BigInt);
                                    command.Parameters.Add("@psk_IdStatusu", SqlDbType.BigInt);

                                    // The command is prepared once and then reused for the product
                                    // row and every attribute row; only the values change between
                                    // executions.
                                    command.Prepare();

                                    command.Parameters["@psk_Sklep"].Value = this.sklep;
                                    command.Parameters["@psk_IdProduktu"].Value = aktualizacja.idProduktu;
                                    command.Parameters["@psk_Kod"].Value = product.Symbol.ToString();
                                    command.Parameters["@psk_IdDodatkowe"].Value = ValueDystrybutor;
                                    command.Parameters["@psk_InneDane"].Value = product.Nazwa.ToString();
                                    DateTime value = DateTime.Now;
                                    command.Parameters["@psk_DataSynchronizacji"].Value = value;
                                    // Any non-zero availability counts as available: 0.5 gives
                                    // true, 0 gives false.
                                    command.Parameters["@psk_BylDostepny"].Value = !(intwatek == Decimal.Zero);
                                    decimal valueCenaSprzedazy = product.CenaSprzedazy;
                                    // Math.Round with two places uses banker's rounding by
                                    // default, so 12.345 becomes 12.34 and 12.355 becomes 12.36.
                                    command.Parameters["@psk_CenaPoczatkowa"].Value = Math.Round(valueCenaSprzedazy, 2);
                                    command.Parameters["@psk_Producent"].Value = PaczkaSK;
                                    command.Parameters["@psk_NazwaKontaDostawcy"].Value = aktywnaBaza;
                                    command.Parameters["@psk_IdDystrybutora"].Value = 0;
                                    command.Parameters["@psk_Etykieta"].Value = 0;
                                    command.Parameters["@psk_CenaDostawcy"].Value = intwatek;
                                    command.Parameters["@psk_IdCenyEksportu"].Value = idinterii;
                                    command.Parameters["@psk_IdStatusu"].Value = 0;
                                    command.ExecuteNonQuery();
                                    // Each attribute adds a row with the same product id, told
                                    // apart by its own symbol in Kod and its attribute id in
                                    // Etykieta. Parameters not reassigned in this loop, such as
                                    // the status id, keep their earlier values.
                                    if (aktualizacja.doBazy != null)
                                    {
                                        foreach (mellaZo.objekty.Interface.UpdateAtrybut atrybut in aktualizacja.doBazy)
                                        {
                                            command.Parameters["@psk_Sklep"].Value = this.sklep;
                                            command.Parameters["@psk_IdProduktu"].Value = aktualizacja.idProduktu;
                                            command.Parameters["@psk_Kod"].Value = atrybut.Symbol;
                                            command.Parameters["@psk_IdDodatkowe"].Value = ValueDystrybutor;
                                            command.Parameters["@psk_InneDane"].Value = product.Nazwa.ToString();
                                            command.Parameters["@psk_DataSynchronizacji"].Value = value;
                                            command.Parameters["@psk_BylDostepny"].Value = !(intwatek == Decimal.Zero);
                                            // An attribute with its own positive price uses that
                                            // price; otherwise it falls back to the product's sale
                                            // price. An attribute priced 0 on a product priced
                                            // 99.999 is sent as 100.00.
                                            if (atrybut.Cena > 0)
                                            {
                                                valueCenaSprzedazy = atrybut.Cena;
                                            }
                                            else
                                            {
                                                Decimal.TryParse(product.CenaSprzedazy.ToString(), out valueCenaSprzedazy);
                                            }
                                            
                                            command.Parameters["@psk_CenaPoczatkowa"].Value = Math.Round(valueCenaSprzedazy, 2);
                                            command.Parameters["@psk_Producent"].Value = PaczkaSK;
                                            command.Parameters["@psk_NazwaKontaDostawcy"].Value = aktywnaBaza;
                                            command.Parameters["@psk_IdDystrybutora"].Value = 0;
                                            command.Parameters["@psk_Etykieta"].Value = atrybut.IdAtrybutu;
                                            command.Parameters["@psk_CenaDostawcy"].Value = intwatek;
                                            command.Parameters["@psk_IdCenyEksportu"].Value = idinterii;
                                            // This second assignment replaces the product name set
                                            // earlier in the loop, so attribute rows carry the
                                            // attribute's name.
                                            command.Parameters["@psk_InneDane"].Value = atrybut.Atrybut;
                                            command.ExecuteNonQuery();
                                        }
                                    }
                                    
                                    
                                }
                                catch (Exception ex)
                                {

                                    // An exception here stops the remaining attribute rows for
                                    // this product. Rows already written stay, and the loop goes
                                    // on to the next product.
                                    if (evLog != null)
                                        evLog.WriteEntry(String.Format("{0}{1}: {2}", Environment.NewLine, ex.Message, product.Nazwa.ToString()), EventLogEntryType.Error);
                                }
                                finally
                                {
                                    command = null;
                                }
                                // Because the catch above does not rethrow, this switch back to
                                // the ERP database also runs after a failed upsert, before the
                                // next product uses the connection.
                                tmpConn.ChangeDatabase(aktywnaBaza);
                            }
                            else if (aktualizacja.Error)
                            {
                                string errorProd = string.Empty;
                                if (aktualizacja.RaportBledow != null)
                                {
                                    // All report descriptions are joined with newlines into the
                                    // single log entry below.
                                    errorProd = string.Join(Environment.NewLine, aktualizacja.RaportBledow.Select(s => s.Opis));
                                }
                                if (evLog != null)
                                    evLog.WriteEntry(String.Format("{0} [{1}] IdBaza: {2} Message: {3}", product.Symbol.ToString(), product.Id.ToString(), aktualizacja.errMsg,errorProd), EventLogEntryType.Error);

                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // The catch runs before the finally block, so the symbol logged here may
                        // still be the swapped EAN, part number or prefix-stripped form.
                        if (evLog != null)
                            evLog.WriteEntry(String.Format("Symbol: {0} Id: {1} Message: {2}", product.Symbol.ToString(), product.Id.ToString(), ex.Message), EventLogEntryType.Error);
                    }
                    finally
                    {
                        // The symbol may have been replaced by the EAN, the part number or a
                        // prefix-stripped form; restoring it here keeps the in-memory list showing
                        // the symbol it had before the export, whichever replacement was applied.
                        if (!String.IsNullOrEmpty(symbolProduktu))
                        {

                            product.Symbol = symbolProduktu;
                        }
                    }
                    // The first argument is the zero-based counter, not a percentage, and the text
                    // is built before the increment. With 10 products it runs "0/10" through
                    // "9/10".
                    sender.ReportProgress(idprogress, String.Format("{0}/{1}", idprogress.ToString(), tot));
                    idprogress++;
                }
                // wysyłanie raportu
                
                if (uProdukty.SendMailRaport  && !String.IsNullOrWhiteSpace(uSMTP.To))
                {
                    // Sent only after the loop finishes, when mail reports are on and a recipient
                    // is set; a cancelled run never reaches this point.
                    WyslijRaport(PaczkaSK);
                }
            }
        }
        #endregion

    }
}
