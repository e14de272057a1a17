using System;
using System.Collections.Generic;
using subiekt_api.dok;
using static subiekt_api.sys;
using sys = subiekt_api.sys;
using static lormeVan.Set.Zamowienia.ImportDokumentu;
using calbetro.Core.web;
using calbetro.Core.ERP.Dokumenty;
using lormeVan.Set.Faktury;
using System.Data.SqlClient;
using InsERT.Mox.DatabaseAccess;
using System.Security;
using InsERT.Moria.Sfera;
using InsERT.Moria.ModelDanych;
using calbetro.Core;
using erp_api;
using Newtonsoft.Json;
using InsERT.Moria.Klienci;

namespace lormeVan.Set.Zamowienia {
    public partial class SubiektGT : IZamowienia, IDisposable  {
        public partial class Stany
        {
            /// <summary>
            /// Kept apart from CurrentQty. The amount free to sell, for example CurrentQty 10 with
            /// Reservation 3, has to be worked out by the caller as 7.
            /// </summary>
            public decimal Reservation { get; set; }
            public decimal CurrentQty { get; set; }
            public string SKU { get; set; }

            public decimal PurchasePrice { get; set; }
        }

        /// <summary>
        /// Starts as complete with an empty, non-null receipt list, so a caller that adds nothing
        /// still reads Complete as true and can enumerate WarehouseReceipt without a null check.
        /// </summary>
        public class CompleteOrder
        {
            public bool Complete { get; set; }
            public List<DropShippingOrder> WarehouseReceipt { get; set; }

            public CompleteOrder()
            {
                Complete = true;
                WarehouseReceipt = new List<DropShippingOrder>();
            }
        }

        public class CheckTowar
        {
            /// <summary>
            /// Holds an int, while TowarDoRW.Towar and KompletLinia.Produkt are long. Copying those
            /// into this field needs an explicit cast, which does not fit values above
            /// int.MaxValue.
            /// </summary>
            public int Towar { get; set; }
            /// <summary>
            /// Quantities are decimal throughout these records, so fractional amounts are kept
            /// without rounding.
            /// </summary>
            public decimal Qty { get; set; }
        }

        /// <summary>
        /// Nested with no access modifier, so it is private to SubiektGT.
        /// </summary>
        class RememberItem
        {
            public int Id { get; set; }
            public string Symbol { get; set; }
        }

        /// <summary>
        /// Property names follow the database column names. A mapper that matches columns by name,
        /// as Dapper does, leaves a renamed property at its default without any error.
        /// </summary>
        public class MagazynyStan
        {
            /// <summary>
            /// Id towaru
            /// </summary>
            public int tw_Id { get; set; }

            /// <summary>
            /// Stan
            /// </summary>
            public decimal? st_Stan { get; set; }

            /// <summary>
            /// Stan rezerwacji
            /// </summary>
            public decimal? st_StanRez { get; set; }

            public int st_MagId { get; set; }

            /// <summary>
            /// Nazwa magazynu
            /// </summary>
            public string mag_Nazwa { get; set; }

            public int tw_IdVatSp { get; set; }
            public string tw_JednMiary { get; set; }
            public string tw_Symbol { get; set; }
            public decimal? tc_CenaNetto0 { get; set; }
            /// <summary>
            /// Nullable like st_Stan; a missing rate or price is null rather than 0.
            /// </summary>
            public decimal? vat_Stawka { get; set; }
        }

        public class TowarDoRW
        {
            public long Towar { get; set; }
            public decimal Ilosc { get; set; }
            public long SklepId { get; set; }
            public long Komplet { get; set; }
        }

        /// <summary>
        /// Adds no members, so it carries exactly the fields of TowarDoRW. Because it derives from
        /// TowarDoRW, it can be passed wherever a TowarDoRW is accepted, but not the other way
        /// round.
        /// </summary>
        public class TowarDoPW : TowarDoRW
        {
        }

        public class SumaSkladnikow
        {
            public long Komplet { get; set; }
            public decimal Suma { get; set; }
        }

        /// <summary>
        /// Private to SubiektGT, like RememberItem.
        /// </summary>
        class KompletLinia
        {
            public long Produkt { get; set; }
            public decimal Ilosc { get; set; }
        }

        public class TwRuch
        {
            public int dok_id { get; set; }

            /// <summary>
            /// Data operacji
            /// </summary>
            public DateTime mr_data { get; set; }

            /// <summary>
            /// Numer dokumentu
            /// </summary>
            public string dok_nrpelny { get; set; }

            /// <summary>
            /// Seria dokumentu
            /// </summary>
            public string dok_han { get; set; }

            /// <summary>
            /// Nazwa magazynu
            /// </summary>
            public string adrh_nazwa { get; set; }

            /// <summary>
            /// Przychod
            /// </summary>
            public decimal przychod { get; set; }

            /// <summary>
            /// Rozchod
            /// </summary>
            public decimal rozchod { get; set; }

            /// <summary>
            /// narastajaco
            /// </summary>
            public decimal Narastajaco { get; set; }

            /// <summary>
            /// Cena zakupu
            /// </summary>
            public decimal ob_CenaNetto { get; set; }

            /// <summary>
            /// Cena zakupu brutto
            /// </summary>
            public decimal ob_CenaBrutto { get; set; }

            /// <summary>
            /// Cena zakupu po przeliczeniu na walutę magazynową
            /// </summary>
            public decimal ob_CenaMag { get; set; }

            /// <summary>
            /// ob_CenaMag*ilość (przychód i rozchód)
            /// </summary>
            public decimal ob_WartMag { get; set; }

            public int mr_id { get; set; }
            public string ob_NumerSeryjny { get; set; }

            public string ob_Opis { get; set; }
        }

        public class TwSprzedaz
        {
            /// <summary>
            /// kopia z obiektu dokument
            /// </summary>
            public int dok_Id { get; set; }

            /// <summary>
            /// kopia z obiektu dokument
            /// </summary>
            public DateTime dok_DataWyst { get; set; }

            /// <summary>
            /// kopia z obiektu dokument
            /// </summary>
            public string dok_NrPelny { get; set; }

            /// <summary>
            /// kopia z obiektu TowarStan
            /// </summary>
            public string Nazwa { get; set; }

            /// <summary>
            /// kopia z obiektu dok_elem
            /// </summary>
            public decimal dok_IloscMag { get; set; }

            /// <summary>
            /// kopia z obiektu TowarStan,mnożona przez dok_IloscMag
            /// </summary>
            public decimal CenaNetto { get; set; }

            /// <summary>
            /// kopia z obiektu TowarStan,mnożona przez dok_IloscMag
            /// </summary>
            public decimal Cena { get; set; }

            /// <summary>
            /// kopia z obiektu TowarStan,mnożona przez dok_IloscMag
            /// </summary>
            public decimal WartoscNetto { get; set; }

            /// <summary>
            /// kopia z obiektu TowarStan,mnożona przez dok_IloscMag
            /// </summary>
            public decimal Wartosc { get; set; }

            /// <summary>
            /// kopia z obiektu kategoria
            /// </summary>
            public string kat_Nazwa { get; set; }

            /// <summary>
            /// kopia z obiektu adres_handlowy
            /// </summary>
            public string adrh_Nazwa { get; set; }

            /// <summary>
            /// kopia z obiektu dokument
            /// </summary>
            public string NrPelnyFSd { get; set; }

            /// <summary>
            /// Rabat towaru na dokumencie
            /// </summary>
            public decimal Rabat { get; set; }
            
            /// <summary>
            /// Cena netto towaru na dokumencie, przed udzieleniem rabatu
            /// </summary>
            public decimal CenaNettoPrzedRabatem { get; set; }
            
            /// <summary>
            /// Cena brutto towaru na dokumencie, przed udzieleniem rabatu
            /// </summary>
            public decimal CenaPrzedRabatem { get; set; }
            
            /// <summary>
            /// Wartość netto towaru na dokumencie, przed udzieleniem rabatu
            /// </summary>
            public decimal WartoscNettoPrzedRabatem { get; set; }

            /// <summary>
            /// Wartość brutto towaru na dokumencie, przed udzieleniem rabatu
            /// </summary>
            public decimal WartoscBruttoPrzedRabatem { get; set; }
        }

        /// <summary>
        /// Stan and Rezerwacja are non-nullable, unlike in MagazynyStan. A null stock or
        /// reservation must be turned into a value, such as 0, before it is assigned here.
        /// </summary>
        public class ProductRotation
        {
            public int Magazyn { get; set; }
            public decimal Stan { get; set; }
            public decimal Rezerwacja { get; set; }
        }
    }
}
