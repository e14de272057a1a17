/*
 * Updates an existing ERP item in place, keyed by fields.ChangeId: the status field and web-shop
 * flag on its goods row, its quantity on one warehouse's stock row, and the net, gross and markup
 * columns of its first price row. Control runs from loading the goods row and settling the
 * quantity, through an optional zeroing of prices when both the chosen warehouse and the program
 * warehouse are empty, to one of three price modes picked by config.ceny: purchase price with
 * stored markups, purchase price on the mapped levels, or the shop's own per-level nets. Shop
 * price settings in uProdukty become column numbers through ParsujIdCeny and are written by
 * property name through ChangeGivenValue, so a level that names no column is silently skipped. The
 * instance fields _aCena and _aSklep gate the price and shop-flag steps, and errMsg carries the
 * message when the call returns false.
 */
using mellaZo.model;
using mellaZo.model.ERP.GT;
using emoToolKit.Helpers;
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace mellaZo.objekty.Interface
{
    partial class ASubiekt : IProgram
    {
        /// <summary>
        /// Returns true unless something inside throws. A missing goods, stock or price row is not
        /// an error: that step is skipped and the call still succeeds. dr supplies availability,
        /// shop status, purchase and sale prices and VAT; fields supplies the item id, an optional
        /// quantity, the per-level nets and the rounding flags.
        /// </summary>
        public bool Szybko(ProductModelView dr, int MagazynId, ChangeFields fields)
        {
            // Base that turns the stored tc_Narzut values into percentages. It is used only in the
            // purchase-only markup branch; the markups written in the mapped-level branch use a
            // literal 100 instead.
            int BazaMarzy = 100;
            Boolean result = true;
            // Both rows are declared outside the try block so that finally can clear them. They
            // are the only two rows passed to SingleUpdate at the end.
            tw_Stan sd_stan = null;
            tw_Cena s_ct = null;

            // Everything, including the column-number parsing, runs inside this try block. A
            // setting such as "Cena99999999999" makes int.Parse in ParsujIdCeny overflow, and the
            // call then returns false with that message.
            try
            {
                // When the product is not found, its status and shop flag are skipped, but stock
                // and prices are still attempted by id.
                tw__Towar btw_Towar = dcSubiekt.tw__Towar.Where(x => x.tw_Id == fields.ChangeId).FirstOrDefault();
                // A quantity passed in fields overrides the availability from the shop row.
                decimal qty = dr.Dostepnosc;
                // Any non-null Qty wins, including zero: Dostepnosc 7 with Qty 0 gives qty 0. That
                // value then drives the stock row, the shop flag and the _aCena check.
                if (fields.Qty != null)
                    qty = Convert.ToDecimal(fields.Qty);

                // _aCena is a member, not a local, and nothing here sets it back to true. After
                // one call with stock above zero, later calls on this instance also skip the price
                // block.
                if (config.ceny.stanCena && qty > 0)
                    _aCena = false;

                // The status field and the shop flag live on the goods row, so both are skipped
                // when no tw__Towar row has this id. The changes stay on btw_Towar and are not
                // passed to SingleUpdate here.
                if (btw_Towar != null)
                {
                    // The target column is chosen by configuration. A name not listed in the
                    // switch leaves every field unchanged, and an empty shop status never
                    // overwrites the field.
                    if (config.dostepnosc.PoleDostepnosc != string.Empty && dr.SklepStatus != "")
                    {
                        // The setting is lower-cased before matching, so "TW_POLE3" and "tw_Pole3"
                        // both write tw_Pole3. Only the eight fields tw_Pole1 to tw_Pole8 can be
                        // targeted.
                        switch (config.dostepnosc.PoleDostepnosc.ToLower())
                        {
                            case "tw_pole1":
                                btw_Towar.tw_Pole1 = dr.SklepStatus;
                                break;
                            case "tw_pole2":
                                btw_Towar.tw_Pole2 = dr.SklepStatus;
                                break;
                            case "tw_pole3":
                                btw_Towar.tw_Pole3 = dr.SklepStatus;
                                break;
                            case "tw_pole4":
                                btw_Towar.tw_Pole4 = dr.SklepStatus;
                                break;
                            case "tw_pole5":
                                btw_Towar.tw_Pole5 = dr.SklepStatus;
                                break;
                            case "tw_pole6":
                                btw_Towar.tw_Pole6 = dr.SklepStatus;
                                break;
                            case "tw_pole7":
                                btw_Towar.tw_Pole7 = dr.SklepStatus;
                                break;
                            case "tw_pole8":
                                btw_Towar.tw_Pole8 = dr.SklepStatus;
                                break;
                                    
                        }
                    }
                    // The product stays visible in the web shop with zero stock only when
                    // availability checking is off, and only when the shop flag is on.
                    if ((qty > 0 || !config.ceny.CzyDostepnosc) && _aSklep)
                    {
                        // For example, qty 0 with CzyDostepnosc on clears the flag even when
                        // _aSklep is true, and qty 5 with _aSklep false also clears it.
                        btw_Towar.tw_SklepInternet = true;
                    }
                    else btw_Towar.tw_SklepInternet = false;
                }

                // A missing stock row for this warehouse is not created. The quantity is then
                // simply not stored.
                sd_stan = dcSubiekt.tw_Stan.Where(x => x.st_TowId == fields.ChangeId && x.st_MagId == MagazynId).FirstOrDefault();
                // Holds the program warehouse's stock row. It is shared between the zero-price
                // check and the stFlag check below, so a row found by the first is not queried
                // again.
                tw_Stan sd_stana = null;
                if (sd_stan != null)
                {
                    // The quantity replaces the stored one rather than adding to it: stored 5 and
                    // qty 3 leave 3.
                    sd_stan.st_Stan = qty;
                }

                // Prices are zeroed only when both the requested warehouse and the program
                // warehouse hold zero stock. The first check reads the quantity just assigned
                // above, not the stored one.
                if (config.magazyn.MagazynProgramu > 0 && config.dostepnosc.PriceZeroWarehouseZero && sd_stan != null && sd_stan.st_Stan == 0)
                {
                    // The same item is looked up again, this time in the warehouse whose id is
                    // config.magazyn.MagazynProgramu.
                    sd_stana = dcSubiekt.tw_Stan.Where(x => x.st_TowId == fields.ChangeId && x.st_MagId == config.magazyn.MagazynProgramu).FirstOrDefault();
                    if (sd_stana != null && sd_stana.st_Stan == 0)
                    {
                        // This changes the caller's ChangeFields object, so the later price block
                        // (if it runs) writes 0 to the retail level.
                        fields.Netto1 = 0;
                        // This extra zeroing of a single mapped level runs only in purchase-only
                        // mode, and only when the retail mapping is neither blank nor
                        // "turned.off".
                        if (config.ceny.tylkoZakupu && !string.IsNullOrWhiteSpace(uProdukty.SklepCenaDetal) && uProdukty.SklepCenaDetal != "turned.off")
                        {
                            // Only the first price row for the product is touched. It is saved
                            // right away and separately from s_ct, which is loaded again below.
                            tw_Cena s_ctana = dcSubiekt.tw_Cena.Where(x => x.tc_IdTowar == fields.ChangeId).FirstOrDefault();
                            if (s_ctana != null)
                            {
                                // A setting that ParsujIdCeny resolves to 0 addresses
                                // tc_CenaNetto0 and tc_CenaBrutto0, the purchase columns. A number
                                // with no matching column is ignored by ChangeGivenValue.
                                int protu = ParsujIdCeny(uProdukty.SklepCenaDetal);
                                // The price level is chosen by the mapping string, so the column
                                // name is built as text.
                                s_ctana = (tw_Cena)ChangeGivenValue(s_ctana, "tc_CenaNetto" + protu.ToString(), 0);
                                s_ctana = (tw_Cena)ChangeGivenValue(s_ctana, "tc_CenaBrutto" + protu.ToString(), 0);
                                dcSubiekt.SingleUpdate(s_ctana);
                            }
                        }
                    }

                }
                
                // stFlag stays true unless the program warehouse row exists and holds non-zero
                // stock. When that check is off or the row is missing, prices are always written.
                bool stFlag = true;
                // Uses the same two configuration checks as the zeroing step above, but without
                // requiring the requested warehouse row to be empty, so it can run when that step
                // did not.
                if (config.magazyn.MagazynProgramu > 0 && config.dostepnosc.PriceZeroWarehouseZero)
                {
                    // The program warehouse row is reused if the zero-stock check above already
                    // loaded it. Otherwise it is fetched here.
                    if (sd_stana == null)
                        sd_stana = dcSubiekt.tw_Stan.Where(x => x.st_TowId == fields.ChangeId && x.st_MagId == config.magazyn.MagazynProgramu).FirstOrDefault();

                    if (sd_stana != null)
                    {
                        // For example, program warehouse stock 4 sets stFlag false and skips the
                        // whole price block for this call, whatever the requested warehouse holds.
                        if (sd_stana.st_Stan == 0)
                        {
                            stFlag = true;
                        }
                        else { stFlag = false; }
                    }
                }

                // The first price row for the item is taken with no ordering, so an item with
                // several price rows has only one of them updated.
                s_ct = dcSubiekt.tw_Cena.Where(x => x.tc_IdTowar == fields.ChangeId).FirstOrDefault();
                // Prices are written only when a price row exists, price updates are still enabled
                // for this instance, and the program warehouse check allows it.
                if (s_ct != null && _aCena && stFlag)
                {
                    // cena is the purchase net and goes to tc_CenaNetto0 in every mode. cenab and
                    // bezVat both hold the shop sale price as given.
                    decimal cena = dr.CenaZakupu;
                    decimal cenab = dr.CenaSprzedazy;
                    decimal bezVat = cenab;
                    // cenaBrutto holds the sale price treated as gross and converted to net by
                    // grossToNet. It is what the SRP level's net column and the SRP markup
                    // receive.
                    decimal cenaBrutto = ConversionHelper.grossToNet(bezVat, (int)dr.VAT);

                    // When tylkoZakupuNarzut is off, only tc_CenaNetto0 changes in this mode; its
                    // gross column and the sale levels are left as stored.
                    if (config.ceny.tylkoZakupu)
                    {
                        // In purchase-only mode, the purchase net price is stored. Levels 1 to 10
                        // are recomputed only from their existing stored markups, and a level with
                        // markup 0 or less keeps its current price.
                        s_ct.tc_CenaNetto0 = cena;

                        if (config.ceny.tylkoZakupuNarzut)
                        {
                            // A zero purchase price leaves every sale level as it was.
                            if (s_ct.tc_CenaNetto0 > 0)
                            {
                                if (s_ct.tc_Narzut1 > 0)
                                {
                                    // Markup is a percentage of the purchase net price with
                                    // BazaMarzy as base 100: Netto0 100.00 and Narzut1 25 give 100
                                    // + 100 * 25 / 100 = 125.00. The result is rounded to 2
                                    // places. The same formula is repeated for levels 2 to 10.
                                    s_ct.tc_CenaNetto1 = Math.Round((decimal)s_ct.tc_CenaNetto0 + ((decimal)s_ct.tc_CenaNetto0 * (0 + (decimal)s_ct.tc_Narzut1 / BazaMarzy)), 2);
                                    // Gross is derived from the rounded net: 125.00 at VAT 23
                                    // gives 125.00 * 1.23 = 153.75.
                                    s_ct.tc_CenaBrutto1 = Math.Round((decimal)s_ct.tc_CenaNetto1 * ((decimal)1.00 + (dr.VAT / 100)), 2);

                                    if (fields.Round)
                                    {
                                        // With rounding on, the gross is rounded by GrossRound and
                                        // the net is then derived back from it. So here the gross
                                        // is fixed first and the net follows from it, not the
                                        // other way round.
                                        s_ct.tc_CenaBrutto1 = ConversionHelper.GrossRound((decimal)s_ct.tc_CenaNetto1, dr.VAT, fields.Round, fields.Grosik);
                                        s_ct.tc_CenaNetto1 = ConversionHelper.grossToNet((decimal)s_ct.tc_CenaBrutto1, (int)dr.VAT);
                                    }
                                    else if (uProdukty.PrzeliczBruttoNaNetto) s_ct.tc_CenaNetto1 = ConversionHelper.grossToNet((decimal)s_ct.tc_CenaBrutto1, (int)dr.VAT);
                                }

                                // Level 2 uses the same formula: Narzut2 10 on Netto0 80.00 gives
                                // 88.00, and at VAT 8 the gross is 88.00 * 1.08 = 95.04.
                                if (s_ct.tc_Narzut2 > 0)
                                {
                                    s_ct.tc_CenaNetto2 = Math.Round((decimal)s_ct.tc_CenaNetto0 + ((decimal)s_ct.tc_CenaNetto0 * (0 + (decimal)s_ct.tc_Narzut2 / BazaMarzy)), 2);
                                    s_ct.tc_CenaBrutto2 = Math.Round((decimal)s_ct.tc_CenaNetto2 * ((decimal)1.00 + (dr.VAT / 100)), 2);

                                    if (fields.Round)
                                    {
                                        s_ct.tc_CenaBrutto2 = ConversionHelper.GrossRound((decimal)s_ct.tc_CenaNetto2, dr.VAT, fields.Round, fields.Grosik);
                                        s_ct.tc_CenaNetto2 = ConversionHelper.grossToNet((decimal)s_ct.tc_CenaBrutto2, (int)dr.VAT);
                                    }
                                    else if (uProdukty.PrzeliczBruttoNaNetto) s_ct.tc_CenaNetto2 = ConversionHelper.grossToNet((decimal)s_ct.tc_CenaBrutto2, (int)dr.VAT);
                                }

                                // Fractional markups work too: Narzut3 12.5 on 39.99 gives 39.99 +
                                // 4.99875 = 44.98875, which rounds to 44.99.
                                if (s_ct.tc_Narzut3 > 0)
                                {
                                    s_ct.tc_CenaNetto3 = Math.Round((decimal)s_ct.tc_CenaNetto0 + ((decimal)s_ct.tc_CenaNetto0 * (0 + (decimal)s_ct.tc_Narzut3 / BazaMarzy)), 2);
                                    s_ct.tc_CenaBrutto3 = Math.Round((decimal)s_ct.tc_CenaNetto3 * ((decimal)1.00 + (dr.VAT / 100)), 2);

                                    if (fields.Round)
                                    {
                                        s_ct.tc_CenaBrutto3 = ConversionHelper.GrossRound((decimal)s_ct.tc_CenaNetto3, dr.VAT, fields.Round, fields.Grosik);
                                        s_ct.tc_CenaNetto3 = ConversionHelper.grossToNet((decimal)s_ct.tc_CenaBrutto3, (int)dr.VAT);
                                    }
                                    else if (uProdukty.PrzeliczBruttoNaNetto) s_ct.tc_CenaNetto3 = ConversionHelper.grossToNet((decimal)s_ct.tc_CenaBrutto3, (int)dr.VAT);
                                }

                                if (s_ct.tc_Narzut4 > 0)
                                {
                                    s_ct.tc_CenaNetto4 = Math.Round((decimal)s_ct.tc_CenaNetto0 + ((decimal)s_ct.tc_CenaNetto0 * (0 + (decimal)s_ct.tc_Narzut4 / BazaMarzy)), 2);
                                    s_ct.tc_CenaBrutto4 = Math.Round((decimal)s_ct.tc_CenaNetto4 * ((decimal)1.00 + (dr.VAT / 100)), 2);

                                    if (fields.Round)
                                    {
                                        s_ct.tc_CenaBrutto4 = ConversionHelper.GrossRound((decimal)s_ct.tc_CenaNetto4, dr.VAT, fields.Round, fields.Grosik);
                                        s_ct.tc_CenaNetto4 = ConversionHelper.grossToNet((decimal)s_ct.tc_CenaBrutto4, (int)dr.VAT);
                                    }
                                    else if (uProdukty.PrzeliczBruttoNaNetto) s_ct.tc_CenaNetto4 = ConversionHelper.grossToNet((decimal)s_ct.tc_CenaBrutto4, (int)dr.VAT);
                                }

                                if (s_ct.tc_Narzut5 > 0)
                                {
                                    s_ct.tc_CenaNetto5 = Math.Round((decimal)s_ct.tc_CenaNetto0 + ((decimal)s_ct.tc_CenaNetto0 * (0 + (decimal)s_ct.tc_Narzut5 / BazaMarzy)), 2);
                                    s_ct.tc_CenaBrutto5 = Math.Round((decimal)s_ct.tc_CenaNetto5 * ((decimal)1.00 + (dr.VAT / 100)), 2);

                                    if (fields.Round)
                                    {
                                        s_ct.tc_CenaBrutto5 = ConversionHelper.GrossRound((decimal)s_ct.tc_CenaNetto5, dr.VAT, fields.Round, fields.Grosik);
                                        s_ct.tc_CenaNetto5 = ConversionHelper.grossToNet((decimal)s_ct.tc_CenaBrutto5, (int)dr.VAT);
                                    }
                                    else if (uProdukty.PrzeliczBruttoNaNetto) s_ct.tc_CenaNetto5 = ConversionHelper.grossToNet((decimal)s_ct.tc_CenaBrutto5, (int)dr.VAT);
                                }

                                if (s_ct.tc_Narzut6 > 0)
                                {
                                    s_ct.tc_CenaNetto6 = Math.Round((decimal)s_ct.tc_CenaNetto0 + ((decimal)s_ct.tc_CenaNetto0 * (0 + (decimal)s_ct.tc_Narzut6 / BazaMarzy)), 2);
                                    s_ct.tc_CenaBrutto6 = Math.Round((decimal)s_ct.tc_CenaNetto6 * ((decimal)1.00 + (dr.VAT / 100)), 2);

                                    if (fields.Round)
                                    {
                                        s_ct.tc_CenaBrutto6 = ConversionHelper.GrossRound((decimal)s_ct.tc_CenaNetto6, dr.VAT, fields.Round, fields.Grosik);
                                        s_ct.tc_CenaNetto6 = ConversionHelper.grossToNet((decimal)s_ct.tc_CenaBrutto6, (int)dr.VAT);
                                    }
                                    else if (uProdukty.PrzeliczBruttoNaNetto) s_ct.tc_CenaNetto6 = ConversionHelper.grossToNet((decimal)s_ct.tc_CenaBrutto6, (int)dr.VAT);
                                }

                                if (s_ct.tc_Narzut7 > 0)
                                {
                                    s_ct.tc_CenaNetto7 = Math.Round((decimal)s_ct.tc_CenaNetto0 + ((decimal)s_ct.tc_CenaNetto0 * (0 + (decimal)s_ct.tc_Narzut7 / BazaMarzy)), 2);
                                    s_ct.tc_CenaBrutto7 = Math.Round((decimal)s_ct.tc_CenaNetto7 * ((decimal)1.00 + (dr.VAT / 100)), 2);

                                    if (fields.Round)
                                    {
                                        s_ct.tc_CenaBrutto7 = ConversionHelper.GrossRound((decimal)s_ct.tc_CenaNetto7, dr.VAT, fields.Round, fields.Grosik);
                                        s_ct.tc_CenaNetto7 = ConversionHelper.grossToNet((decimal)s_ct.tc_CenaBrutto7, (int)dr.VAT);
                                    }
                                    else if (uProdukty.PrzeliczBruttoNaNetto) s_ct.tc_CenaNetto7 = ConversionHelper.grossToNet((decimal)s_ct.tc_CenaBrutto7, (int)dr.VAT);
                                }

                                if (s_ct.tc_Narzut8 > 0)
                                {
                                    s_ct.tc_CenaNetto8 = Math.Round((decimal)s_ct.tc_CenaNetto0 + ((decimal)s_ct.tc_CenaNetto0 * (0 + (decimal)s_ct.tc_Narzut8 / BazaMarzy)), 2);
                                    s_ct.tc_CenaBrutto8 = Math.Round((decimal)s_ct.tc_CenaNetto8 * ((decimal)1.00 + (dr.VAT / 100)), 2);

                                    if (fields.Round)
                                    {
                                        s_ct.tc_CenaBrutto8 = ConversionHelper.GrossRound((decimal)s_ct.tc_CenaNetto8, dr.VAT, fields.Round, fields.Grosik);
                                        s_ct.tc_CenaNetto8 = ConversionHelper.grossToNet((decimal)s_ct.tc_CenaBrutto8, (int)dr.VAT);
                                    }
                                    else if (uProdukty.PrzeliczBruttoNaNetto) s_ct.tc_CenaNetto8 = ConversionHelper.grossToNet((decimal)s_ct.tc_CenaBrutto8, (int)dr.VAT);
                                }

                                if (s_ct.tc_Narzut9 > 0)
                                {
                                    s_ct.tc_CenaNetto9 = Math.Round((decimal)s_ct.tc_CenaNetto0 + ((decimal)s_ct.tc_CenaNetto0 * (0 + (decimal)s_ct.tc_Narzut9 / BazaMarzy)), 2);
                                    s_ct.tc_CenaBrutto9 = Math.Round((decimal)s_ct.tc_CenaNetto9 * ((decimal)1.00 + (dr.VAT / 100)), 2);

                                    if (fields.Round)
                                    {
                                        s_ct.tc_CenaBrutto9 = ConversionHelper.GrossRound((decimal)s_ct.tc_CenaNetto9, dr.VAT, fields.Round, fields.Grosik);
                                        s_ct.tc_CenaNetto9 = ConversionHelper.grossToNet((decimal)s_ct.tc_CenaBrutto9, (int)dr.VAT);
                                    }
                                    else if (uProdukty.PrzeliczBruttoNaNetto) s_ct.tc_CenaNetto9 = ConversionHelper.grossToNet((decimal)s_ct.tc_CenaBrutto9, (int)dr.VAT);
                                }

                                // Level 10 is the last one handled. tc_CenaNetto0 itself is never
                                // derived from a markup in this branch; it only takes cena.
                                if (s_ct.tc_Narzut10 > 0)
                                {
                                    s_ct.tc_CenaNetto10 = Math.Round((decimal)s_ct.tc_CenaNetto0 + ((decimal)s_ct.tc_CenaNetto0 * (0 + (decimal)s_ct.tc_Narzut10 / BazaMarzy)), 2);
                                    s_ct.tc_CenaBrutto10 = Math.Round((decimal)s_ct.tc_CenaNetto10 * ((decimal)1.00 + (dr.VAT / 100)), 2);

                                    if (fields.Round)
                                    {
                                        s_ct.tc_CenaBrutto10 = ConversionHelper.GrossRound((decimal)s_ct.tc_CenaNetto10, dr.VAT, fields.Round, fields.Grosik);
                                        s_ct.tc_CenaNetto10 = ConversionHelper.grossToNet((decimal)s_ct.tc_CenaBrutto10, (int)dr.VAT);
                                    }
                                    else if (uProdukty.PrzeliczBruttoNaNetto) s_ct.tc_CenaNetto10 = ConversionHelper.grossToNet((decimal)s_ct.tc_CenaBrutto10, (int)dr.VAT);
                                }
                            }
                        }
                    }
                    else
                    {
                        // With margins disabled, every mapped net level receives the purchase
                        // price instead of the shop's own net prices.
                        if (config.ceny.NieNaliczajMarz)
                        {
                            s_ct.tc_CenaNetto0 = cena;
                            // Mappings are applied in the order retail, wholesale, SRP, then
                            // levels 3 to 5. If two settings resolve to the same column, the later
                            // one wins: retail and SRP both mapped to level 2 leave cenaBrutto
                            // there.
                            if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaDetal) && uProdukty.SklepCenaDetal != "turned.off")
                            {
                                int dcu = ParsujIdCeny(uProdukty.SklepCenaDetal);
                                // ChangeGivenValue returns the same instance it was given, so
                                // reassigning s_ct keeps working on the row loaded above. The
                                // value is converted to the column's type, including nullable
                                // decimals.
                                s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_CenaNetto" + dcu.ToString(), cena);
                            }
                            if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaHurt) && uProdukty.SklepCenaHurt != "turned.off")
                            {
                                int hcu = ParsujIdCeny(uProdukty.SklepCenaHurt);
                                s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_CenaNetto" + hcu.ToString(), cena);
                            }
                            if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaSRP) && uProdukty.SklepCenaSRP != "turned.off")
                            {
                                int srcu = ParsujIdCeny(uProdukty.SklepCenaSRP);
                                // The SRP level takes cenaBrutto, not the purchase price.
                                s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_CenaNetto" + srcu.ToString(), cenaBrutto);
                            }
                            if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaNetto3) && uProdukty.SklepCenaNetto3 != "turned.off")
                            {
                                int ncu = ParsujIdCeny(uProdukty.SklepCenaNetto3);
                                s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_CenaNetto" + ncu.ToString(), cena);
                            }
                            if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaNetto4) && uProdukty.SklepCenaNetto4 != "turned.off")
                            {
                                int nncu = ParsujIdCeny(uProdukty.SklepCenaNetto4);
                                s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_CenaNetto" + nncu.ToString(), cena);
                            }
                            if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaNetto5) && uProdukty.SklepCenaNetto5 != "turned.off")
                            {
                                int nnncu = ParsujIdCeny(uProdukty.SklepCenaNetto5);
                                s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_CenaNetto" + nnncu.ToString(), cena);
                            }

                        }
                        else
                        {
                            // With margins on, tc_CenaNetto0 still takes the purchase price, while
                            // the mapped levels take fields.Netto1 to fields.Netto5 instead of
                            // cena.
                            s_ct.tc_CenaNetto0 = cena;
                            if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaDetal) && uProdukty.SklepCenaDetal != "turned.off")
                            {
                                int dcu = ParsujIdCeny(uProdukty.SklepCenaDetal);
                                // With margins enabled, each mapped level takes its own net price
                                // from fields.
                                s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_CenaNetto" + dcu.ToString(), fields.Netto1);
                            }
                            if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaHurt) && uProdukty.SklepCenaHurt != "turned.off")
                            {
                                int hcu = ParsujIdCeny(uProdukty.SklepCenaHurt);
                                s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_CenaNetto" + hcu.ToString(), fields.Netto2);
                            }
                            if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaSRP) && uProdukty.SklepCenaSRP != "turned.off")
                            {
                                int srcu = ParsujIdCeny(uProdukty.SklepCenaSRP);
                                // The SRP net takes cenaBrutto in both margin modes, so it does
                                // not depend on NieNaliczajMarz.
                                s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_CenaNetto" + srcu.ToString(), cenaBrutto);
                            }
                            if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaNetto3) && uProdukty.SklepCenaNetto3 != "turned.off")
                            {
                                int ncu = ParsujIdCeny(uProdukty.SklepCenaNetto3);
                                s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_CenaNetto" + ncu.ToString(), fields.Netto3);
                            }
                            if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaNetto4) && uProdukty.SklepCenaNetto4 != "turned.off")
                            {
                                int nncu = ParsujIdCeny(uProdukty.SklepCenaNetto4);
                                s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_CenaNetto" + nncu.ToString(), fields.Netto4);
                            }
                            if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaNetto5) && uProdukty.SklepCenaNetto5 != "turned.off")
                            {
                                int nnncu = ParsujIdCeny(uProdukty.SklepCenaNetto5);
                                s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_CenaNetto" + nnncu.ToString(), fields.Netto5);
                            }
                        }

                        // Math.Round defaults to banker's rounding. Subtracting 0.0005 first
                        // pushes exact midpoints down: 10.005 becomes 10.0045 and rounds to 10.00.
                        s_ct.tc_CenaBrutto0 = Math.Round((decimal)s_ct.tc_CenaNetto0 * ((decimal)1.00 + (dr.VAT / 100)) - (decimal)0.0005, 2);

                        //cena1
                        if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaDetal) && uProdukty.SklepCenaDetal != "turned.off")
                        {
                            // In both margin modes the retail gross is derived from fields.Netto1,
                            // whatever was just written to the matching net column. Under
                            // NieNaliczajMarz that net holds the purchase price.
                            int pcu = ParsujIdCeny(uProdukty.SklepCenaDetal);
                            // Same idea with 0.0006: 12.345 becomes 12.3444 and rounds to 12.34.
                            // The level is read from the shop mapping, so the column name is built
                            // as text and set by ChangeGivenValue.
                            s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_CenaBrutto" + pcu.ToString(), Math.Round((decimal)fields.Netto1 * ((decimal)1.00 + (dr.VAT / 100)) - (decimal)0.0006, 2));
                            // The markup is zeroed here and recomputed further down only when
                            // margins are enabled and the purchase price is above zero. Otherwise
                            // it stays 0.
                            s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_Narzut" + pcu.ToString(), 0);
                            if (uProdukty.PrzeliczBruttoNaNetto)
                            {
                                // With PrzeliczBruttoNaNetto, the net is replaced by the value
                                // converted back from the unrounded gross.
                                s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_CenaNetto" + pcu.ToString(), ConversionHelper.grossToNet((decimal)fields.Netto1 * ((decimal)1.00 + (dr.VAT / 100)), (int)dr.VAT));
                            }
                        }

                        //cena2
                        if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaHurt) && uProdukty.SklepCenaHurt != "turned.off")
                        {
                            // When the value is not near a midpoint the 0.0006 changes nothing:
                            // Netto2 10.00 at VAT 23 gives 12.30 - 0.0006 = 12.2994, which rounds
                            // to 12.30.
                            int pcu = ParsujIdCeny(uProdukty.SklepCenaHurt);
                            s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_CenaBrutto" + pcu.ToString(), Math.Round((decimal)fields.Netto2 * ((decimal)1.00 + (dr.VAT / 100)) - (decimal)0.0006, 2));
                            s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_Narzut" + pcu.ToString(), 0);
                            if (uProdukty.PrzeliczBruttoNaNetto)
                            {
                                s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_CenaNetto" + pcu.ToString(), ConversionHelper.grossToNet((decimal)fields.Netto2 * ((decimal)1.00 + (dr.VAT / 100)), (int)dr.VAT));
                            }
                        }

                        //srp
                        if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaSRP) && uProdukty.SklepCenaSRP != "turned.off")
                        {
                            int pcu = ParsujIdCeny(uProdukty.SklepCenaSRP);
                            // The SRP gross is the shop sale price exactly as given, with no VAT
                            // added and no rounding, unlike the other levels.
                            s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_CenaBrutto" + pcu.ToString(), bezVat);
                            s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_Narzut" + pcu.ToString(), 0);
                            if (uProdukty.PrzeliczBruttoNaNetto)
                            {
                                s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_CenaNetto" + pcu.ToString(), ConversionHelper.grossToNet(bezVat, (int)dr.VAT));
                            }
                        }

                        //cena3
                        if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaNetto3) && uProdukty.SklepCenaNetto3 != "turned.off")
                        {
                            int pcu = ParsujIdCeny(uProdukty.SklepCenaNetto3);
                            s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_CenaBrutto" + pcu.ToString(), Math.Round((decimal)fields.Netto3 * ((decimal)1.00 + (dr.VAT / 100)) - (decimal)0.0006, 2));
                            s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_Narzut" + pcu.ToString(), 0);
                            if (uProdukty.PrzeliczBruttoNaNetto)
                            {
                                // For levels 3 to 5, PrzeliczBruttoNaNetto stores the shop net
                                // rounded to 2 places instead of converting the rounded gross
                                // back: 19.999 becomes 20.00.
                                s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_CenaNetto" + pcu.ToString(), Math.Round(fields.Netto3, 2));
                            }
                        }

                        //cena4
                        if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaNetto4) && uProdukty.SklepCenaNetto4 != "turned.off")
                        {
                            int pcu = ParsujIdCeny(uProdukty.SklepCenaNetto4);
                            s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_CenaBrutto" + pcu.ToString(), Math.Round((decimal)fields.Netto4 * ((decimal)1.00 + (dr.VAT / 100)) - (decimal)0.0006, 2));
                            s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_Narzut" + pcu.ToString(), 0);
                            if (uProdukty.PrzeliczBruttoNaNetto)
                            {
                                s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_CenaNetto" + pcu.ToString(), Math.Round(fields.Netto4, 2));
                            }
                        }

                        //cena5
                        if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaNetto5) && uProdukty.SklepCenaNetto5 != "turned.off")
                        {
                            int pcu = ParsujIdCeny(uProdukty.SklepCenaNetto5);
                            s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_CenaBrutto" + pcu.ToString(), Math.Round((decimal)fields.Netto5 * ((decimal)1.00 + (dr.VAT / 100)) - (decimal)0.0006, 2));
                            s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_Narzut" + pcu.ToString(), 0);
                            if (uProdukty.PrzeliczBruttoNaNetto)
                            {
                                // Level 5 follows level 3 and 4: the net is the shop value rounded
                                // to 2 places.
                                s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_CenaNetto" + pcu.ToString(), Math.Round(fields.Netto5, 2));
                            }
                        }

                        // The cena > 0 guard keeps the markup division below from dividing by
                        // zero. With a zero purchase price, the markups zeroed above stay 0.
                        if (!config.ceny.NieNaliczajMarz && cena > 0)
                        {
                            //narzut 1
                            if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaDetal) && uProdukty.SklepCenaDetal != "turned.off")
                            {
                                int pcu = ParsujIdCeny(uProdukty.SklepCenaDetal);
                                // This inverts the markup formula: Netto1 125 over cena 100 gives
                                // 125 / 100 * 100 - 100 = 25.
                                s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_Narzut" + pcu.ToString(), (decimal)(fields.Netto1 / cena * 100 - 100));
                            }
                            // narzut 2
                            if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaHurt) && uProdukty.SklepCenaHurt != "turned.off")
                            {
                                int pcu = ParsujIdCeny(uProdukty.SklepCenaHurt);
                                // Markups below the purchase price are stored as negative values:
                                // Netto2 90 over cena 100 gives 90 / 100 * 100 - 100 = -10. The
                                // purchase-only branch never applies a markup of 0 or less.
                                s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_Narzut" + pcu.ToString(), (decimal)(fields.Netto2 / cena * 100 - 100));
                            }
                            // narzut srp
                            if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaSRP) && uProdukty.SklepCenaSRP != "turned.off")
                            {
                                int pcu = ParsujIdCeny(uProdukty.SklepCenaSRP);
                                // The SRP markup compares cenaBrutto, the converted sale price,
                                // with the purchase price rather than a value from fields.
                                s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_Narzut" + pcu.ToString(), (decimal)(cenaBrutto / cena * 100 - 100));
                            }
                            // narzut 3
                            if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaNetto3) && uProdukty.SklepCenaNetto3 != "turned.off")
                            {
                                int pcu = ParsujIdCeny(uProdukty.SklepCenaNetto3);
                                s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_Narzut" + pcu.ToString(), (decimal)(fields.Netto3 / cena * 100 - 100));
                            }
                            // narzut 4
                            if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaNetto4) && uProdukty.SklepCenaNetto4 != "turned.off")
                            {
                                int pcu = ParsujIdCeny(uProdukty.SklepCenaNetto4);
                                s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_Narzut" + pcu.ToString(), (decimal)(fields.Netto4 / cena * 100 - 100));
                            }
                            // narzut 5
                            if (!string.IsNullOrWhiteSpace(uProdukty.SklepCenaNetto5) && uProdukty.SklepCenaNetto5 != "turned.off")
                            {
                                int pcu = ParsujIdCeny(uProdukty.SklepCenaNetto5);
                                s_ct = (tw_Cena)ChangeGivenValue(s_ct, "tc_Narzut" + pcu.ToString(), (decimal)(fields.Netto5 / cena * 100 - 100));
                            }
                        }
                        // The currency id is stored as text.
                        s_ct.tc_WalutaId = "202";
                    }
                }

                // Only the price row and the stock row are written here, each only if it was
                // found.
                if (s_ct != null)
                    dcSubiekt.SingleUpdate(s_ct);
                if (sd_stan != null)
                    dcSubiekt.SingleUpdate(sd_stan);
            }
            catch (Exception err)
            {
                // Any failure is reported through errMsg and a false result instead of an
                // exception. Writes already made by SingleUpdate before the failure are not undone
                // here.
                errMsg = err.Message;
                result = false;
            }
            finally
            {
                s_ct = null;
                sd_stan = null;
            }

            // True also covers calls where no goods, stock or price row existed and nothing was
            // written, so callers see success for an unknown id.
            return result;

        }
    }
}
