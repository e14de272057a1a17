/*
 * Declares nested data-holder classes of the partial Navireo class. They have only auto-properties
 * and no logic, so whatever fills them and reads them sits elsewhere in Navireo. RememberItem and
 * KompletLinia are private and usable only inside Navireo; the rest are public and can leave it.
 */
using static lormeVan.Set.Zamowienia.ImportDokumentu;
using InsERT;
using Microsoft.SqlServer.Server;
using Newtonsoft.Json;
using subiekt_api;
using subiekt_api.dok;
using static subiekt_api.sys;
using System;
using calbetro.Context;
using calbetro.Core;
using calbetro.Core.ERP;
using calbetro.Core.ERP.Dokumenty;
using calbetro.Core.web;
using erp_api;


namespace lormeVan.Set.Zamowienia
{
    public partial class Navireo
		: IZamowienia, IDisposable
    {

        public class CheckTowar
        {
			/// <summary>
			/// An int identifier paired with a decimal quantity; nothing here checks that the
			/// quantity is positive.
			/// </summary>
			public int Towar { get; set; }
			public decimal Qty { get; set; }
		}

        /// <summary>
        /// Private, so instances never leave Navireo.
        /// </summary>
        private class RememberItem
        {
            public int Id { get; set; }
            public string Symbol { get; set; }
        }

        public class MagazynyStan
        {
            public int tw_Id { get; set; }
            /// <summary>
            /// The decimal values in this class are nullable, so a missing value stays null rather
            /// than becoming 0, and readers must handle null apart from zero.
            /// </summary>
            public decimal? st_Stan { get; set; }
            public decimal? st_StanRez { get; set; }
            public int st_MagId { get; set; }
            public string mag_Nazwa { get; set; }
            public int tw_IdVatSp { get; set; }
            public string tw_JednMiary { get; set; }
            public string tw_Symbol { get; set; }
            public decimal? tc_CenaNetto0 { get; set; }
            public decimal? vat_Stawka { get; set; }
        }

        public class TowarDoRW
        {
            /// <summary>
            /// Identifiers here are long, unlike the int ids in the other classes.
            /// </summary>
            public long Towar { get; set; }
            public decimal Ilosc { get; set; }
            public long SklepId { get; set; }
        }

        /// <summary>
        /// Adds nothing, so it has the same three properties as TowarDoRW under its own type, and
        /// an instance can be passed wherever TowarDoRW is expected.
        /// </summary>
        public class TowarDoPW : TowarDoRW
        {

		}

        private class KompletLinia
        {
            public long Produkt { get; set; }
            public decimal Ilosc { get; set; }
        }

        public class TwRuch
        {
            public int dok_id { get; set; }
            public DateTime mr_data { get; set; }
            public string dok_nrpelny { get; set; }
            public string dok_han { get; set; }
            public string adrh_nazwa { get; set; }
            public decimal przychod { get; set; }
            public decimal rozchod { get; set; }
            /// <summary>
            /// A plain settable value; nothing in this class derives it from przychod or rozchod.
            /// </summary>
            public decimal Narastajaco { get; set; }
            public decimal ob_CenaNetto { get; set; }
            public decimal ob_CenaBrutto { get; set; }
            public decimal ob_CenaMag { get; set; }
            public decimal ob_WartMag { get; set; }
            public int mr_id { get; set; }
            public string ob_NumerSeryjny { get; set; }
            public string ob_Opis { get; set; }
        }

        public class TwSprzedaz
        {
            public int dok_Id { get; set; }
            public DateTime dok_DataWyst { get; set; }
            public string dok_NrPelny { get; set; }
            public string Nazwa { get; set; }
            public decimal dok_IloscMag { get; set; }
            public decimal CenaNetto { get; set; }
            public decimal Cena { get; set; }
            public decimal WartoscNetto { get; set; }
            public decimal Wartosc { get; set; }
            public string kat_Nazwa { get; set; }
            public string adrh_Nazwa { get; set; }
            public string NrPelnyFSd { get; set; }


            /// <summary>
            /// These discount and pre-discount values are separate properties; nothing here keeps
            /// them consistent with Cena, CenaNetto or the totals.
            /// </summary>
            public decimal Rabat { get; set; }
            public decimal CenaNettoPrzedRabatem { get; set; }
            public decimal CenaPrzedRabatem { get; set; }
            public decimal WartoscNettoPrzedRabatem { get; set; }
            public decimal WartoscBruttoPrzedRabatem { get; set; }
        }

        public class ProductRotation
        {
            public int Magazyn { get; set; }
            /// <summary>
            /// Non-nullable, so an unset value reads as 0, not as missing.
            /// </summary>
            public decimal Stan { get; set; }
            public decimal Rezerwacja { get; set; }
        }
    }
}
