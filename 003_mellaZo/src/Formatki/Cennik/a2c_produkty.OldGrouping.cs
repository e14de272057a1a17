/*
 * Prepares the shared product list xProdukty for the grid. It stamps ascending Order values and
 * rebuilds the list so each Symbol group has one main product first. It sets the MainProduct flag
 * from bits in EkstraOpisyProduktu for groups whose flag is still empty. It drops in-shop products
 * whose stock and price equal their previous values. Every method reads or replaces the same
 * xProdukty field, so a grid bound earlier keeps the old list object until ProduktyZaktualizowane
 * rebinds it with dodajZrodlo set.
 */
using mellaZo.model;
using Microsoft.Win32.TaskScheduler;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace mellaZo.Formatki.Cennik
{
    public partial class a2c_produkty : Form
    {
        /// <summary>
        /// Leaves in xProdukty only products not in the shop or whose stock or sale price changed.
        /// Any exception is written to evLog when it exists and is not rethrown.
        /// </summary>
        private void ProduktyZaktualizowane(bool dodajZrodlo)
        {
            List<ProductModelView> lUsunProdukty = null;
            List<OnlyUptadeRemove> lPorownania = new List<OnlyUptadeRemove>();
            try
            {
                lUsunProdukty = new List<ProductModelView>();

                // Candidates are collected here and removed in the second loop, so this selection
                // pass reads the list unchanged.
                foreach (var xProduk in xProdukty.OrderBy(o => o.Order))
                {
                    var id = xProduk.Id;
                    decimal cenaWS = xProduk.CenaSprzedazy;
                    decimal poprzedniaCena = xProduk.PoprzedniaCena;
                    decimal stan = xProduk.Dostepnosc;
                    decimal poprzednistan = xProduk.PoprzedniaDostepnosc;
                    string warWrite = string.Empty;
                    // Example: WSklepie true, Dostepnosc 5 against PoprzedniaDostepnosc 5 and
                    // CenaSprzedazy 9.99 against PoprzedniaCena 9.99 marks the product for
                    // removal, while a stock of 4 against 5 keeps it.
                    if (xProduk.WSklepie && stan == poprzednistan && cenaWS == poprzedniaCena && lPorownania.Where(w => WyjatekPorownania(w.Stan)).Count() == 0)
                        lUsunProdukty.Add(xProduk);
                }

                foreach (ProductModelView xUsunProdukt in lUsunProdukty)
                {
                    xProdukty.Remove(xUsunProdukt);
                }
            }
            catch (Exception err)
            {
                if (evLog != null)
                    evLog.WriteEntry("Błąd: " + err.Message, EventLogEntryType.Error);
            }
            finally
            {
                lUsunProdukty = null;
                lPorownania = null;
            }

            // This runs after the finally block, so the grid is rebound even when the try block
            // failed part-way.
            if (dodajZrodlo)
            {
                dGProdukty.DataSource = xProdukty; //aktualizacja gridView dla '_a2c_produkty'
            }
        }

        /// <summary>
        /// Replaces xProdukty with a list grouped by Symbol, where each group's chosen main product
        /// is added before the group's other products.
        /// </summary>
        public void PoliczIloscProduktowGlownych(System.ComponentModel.BackgroundWorker bw)
        {
            var lNewProducts = new BlockingCollection<ProductModelView>();

            // Each read of the static Order property yields the next counter value, so products
            // get rising Order numbers in their current list order, and ProduktyZaktualizowane
            // later sorts by them.
            xProdukty.ForEach(x => { x.Order = a2c_produkty.Order; });

            // Products whose MainProduct is "x" in any letter case are left out here and so
            // disappear from the rebuilt list. Groups run in parallel, so entries from different
            // groups may interleave in the result.
            Parallel.ForEach(xProdukty.Where(w => w.MainProduct.ToLower() != "x").GroupBy(g => g.Symbol).ToList(), _isGroupBy =>
            {
                _isGroupBy.Where(w => w.MainProduct == string.Empty).ToList().ForEach(f => { f.MainProduct = "1"; });
                // Example: in a group with P1 (ProducentId 3, flag empty), P2 (ProducentId 1, "1")
                // and P3 (ProducentId 2, "2"), P1 first becomes "1", P2 is chosen as main, and P3
                // follows. P1, being a "1" that was not chosen, is not added at all.
                var glowny = _isGroupBy.Where(w => w.MainProduct == "1").OrderBy(o => o.ProducentId).FirstOrDefault();
                if (glowny != null)
                    lNewProducts.Add(glowny);

                if (_isGroupBy.Where(w => w.MainProduct != "1").Count() > 0)
                    _isGroupBy.Where(w => w.MainProduct != "1").OrderBy(o => o.ProducentId).ToList().ForEach(f => { lNewProducts.Add(f); });
            });

            xProdukty = lNewProducts.ToList();
        }

        /// <summary>
        /// Gives one product per duplicate-Symbol group a MainProduct flag, either from bits in
        /// EkstraOpisyProduktu or the default "1". It then writes one message per group to evLog
        /// and reports progress through bw when given.
        /// </summary>
        private void ProtectionforSymbol(System.ComponentModel.BackgroundWorker bw)
        {
            // A group is formed only from products whose MainProduct is still empty and which
            // share a Symbol with at least one other such product.
            var lGroup = xProdukty.Where(w => w.MainProduct == string.Empty).GroupBy(g => g.Symbol).Where(g => g.Count() > 1).Select(s => new { Key = s.Key, Produkty = s.ToList() }).ToList();
            var errorEntries = new BlockingCollection<string>();

            if (lGroup != null)
            {
                var xProductList = xProdukty.Join(lGroup, pr => pr.Symbol, pr2 => pr2.Key, (pr, pr2) => new { Product = pr, Products = pr2, Symbol = pr2.Key }).ToList();

                int i = 0;
                int ile = lGroup.Count();
                Parallel.ForEach(lGroup, ga =>
                {
                    var pro = ga.Produkty.OrderBy(s => s.ProducentId).ToList();
                    var errormessage = $"[{ga.Key}] [{pro[0].Id}] = [ ";

                    // Products are visited in ascending ProducentId, and both branches below end
                    // the loop. So only the first product found in xProdukty by Id is changed.
                    foreach (var product in pro)
                    {
                        ProductModelView product1 = xProdukty.Where(p => p.Id == product.Id).FirstOrDefault();
                        if (product1 != null)
                        {
                            int version = product1.EkstraOpisyProduktu.ToInt(0);
                            if (version != 0)
                            {
                                // When several bits are set, each later test overwrites the
                                // earlier one, so the highest set bit among the first twenty wins.
                                // For example, version 6 sets "1" and then "2", ending at "2". A
                                // value with only higher bits set changes nothing but still ends
                                // the loop.
                                if ((version & 1) != 0)
                                    product1.MainProduct = "0";
                                if ((version & 2) != 0)
                                    product1.MainProduct = "1";
                                if ((version & 4) != 0)
                                    product1.MainProduct = "2";
                                if ((version & 8) != 0)
                                    product1.MainProduct = "3";
                                if ((version & 16) != 0)
                                    product1.MainProduct = "4";
                                if ((version & 32) != 0)
                                    product1.MainProduct = "5";
                                if ((version & 64) != 0)
                                    product1.MainProduct = "6";
                                if ((version & 128) != 0)
                                    product1.MainProduct = "7";
                                if ((version & 256) != 0)
                                    product1.MainProduct = "8";
                                if ((version & 512) != 0)
                                    product1.MainProduct = "9";
                                if ((version & 1024) != 0)
                                    product1.MainProduct = "10";
                                if ((version & 2048) != 0)
                                    product1.MainProduct = "11";
                                if ((version & 4096) != 0)
                                    product1.MainProduct = "12";
                                if ((version & 8192) != 0)
                                    product1.MainProduct = "13";
                                if ((version & 16384) != 0)
                                    product1.MainProduct = "14";
                                if ((version & 32768) != 0)
                                    product1.MainProduct = "15";
                                if ((version & 65536) != 0)
                                    product1.MainProduct = "16";
                                if ((version & 131072) != 0)
                                    product1.MainProduct = "17";
                                if ((version & 262144) != 0)
                                    product1.MainProduct = "18";
                                if ((version & 524288) != 0)
                                    product1.MainProduct = "19";

                                break;
                            }

                            // With no flag bits, the product becomes main product "1" and its Id
                            // is added to the message. Messages from the bit branch list no Id.
                            product.MainProduct = "1";
                            errormessage += $"{product.Id}  ";
                            break;
                        }
                    }

                    errormessage += " ]";
                    errorEntries.Add(errormessage);

                    i++;
                });
            }

            // Messages are written only after every group has finished. Progress shows the
            // position among them, for example "Aktualizacja flag [2 z 5]...".
            int x = 1;
            int y = errorEntries.Count();
            foreach (string snippet in errorEntries)
            {
                evLog.WriteEntry(snippet, System.Diagnostics.EventLogEntryType.Error);
                if (bw != null)
                    bw.ReportProgress(1, string.Format("Aktualizacja flag [{0} z {1}]...", x, y));
                x++;
            }
        }

        /// <summary>
        /// Returns false for delete, insert or update in any letter case and true for any other
        /// text.
        /// </summary>
        private bool WyjatekPorownania(string _doPorownania)
        {
            bool result = true;
            switch (_doPorownania.ToLower())
            {
                case "delete":
                    result = false;
                    break;
                case "insert":
                    result = false;
                    break;
                case "update":
                    result = false;
                    break;

                default:
                    result = true;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Returns the static counter and then raises it by one, so numbers keep rising across
        /// calls and across every instance of the form.
        /// </summary>
        private static int Order { get { return order++; } }
    }
}
