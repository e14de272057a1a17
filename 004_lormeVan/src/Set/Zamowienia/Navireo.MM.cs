using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using calbetro.Core.ERP.Dokumenty;
using InsERT;

namespace lormeVan.Set.Zamowienia
{
    /// <summary>
    /// The Navireo order writer's transfers (MM) and the assembly of kits outside the orders,
    /// done through the Navireo session SetConnection opens.
    /// </summary>
    public partial class Navireo
    {
        /// <summary>
        /// Writes the transfer lines worked out by DodajMMPrzezSfere: one MM a source warehouse,
        /// target (main) warehouse and order number; the source gets whether all were written.
        /// </summary>
        private void WykonajMM(List<LiniaMM> pozycje, MM przedmioty, Opcje.MM Ustawienia, TaskCompletionSource<bool> source)
        {
            bool wynik = true;
            InsERT.Navireo navireo = SetConnection();
            if (navireo == null)
            {
                source.SetResult(false);
                return;
            }
            try
            {
                foreach (var grupa in pozycje.GroupBy(p => new { p.Magazyn, p.MagazynGlowny, p.Numer }))
                {
                    var mm = navireo.SuDokumentyManager.DodajMM();
                    mm.MagazynId = grupa.Key.Magazyn;
                    mm.MagazynOdbiorczyId = grupa.Key.MagazynGlowny;
                    mm.NumerOryginalny = grupa.Key.Numer;
                    mm.MiejsceWystawienia = Ustawienia.MiejsceWystawienia;
                    mm.DataWystawienia = DateTime.Now;
                    if (Ustawienia.MMOdlozonySkutekMagazynowy)
                        mm.StatusDokumentu = SubiektDokumentStatusEnum.gtaSubiektDokumentStatusOdlozony;
                    foreach (LiniaMM linia in grupa)
                    {
                        var pozycja = mm.Pozycje.Dodaj(linia.Towar);
                        pozycja.IloscJm = linia.Ilosc;
                        pozycja.VatId = linia.VAT;
                        pozycja.CenaNettoPrzedRabatem = linia.Cena;
                    }
                    mm.Zapisz();
                    foreach (LiniaMM linia in grupa)
                        linia.NumerMM = mm.NumerPelny;
                    przedmioty.Dok_Id = mm.Identyfikator;
                }
            }
            catch (Exception ex)
            {
                ErrMsg = Connection.SferaGT.GetError(ex.Message);
                wynik = false;
            }
            Marshal.ReleaseComObject(navireo);
            source.SetResult(wynik);
        }

        /// <summary>
        /// Moves the line's goods (by symbol, its quantity) from the warehouse of the rotation to the
        /// order's warehouse (Ustawienia.Magazyn) on one MM for the order.
        /// </summary>
        private (bool result, string error) WykonajMM(Opcje.Linia Ustawienia, Linia dane, int magazyn, string numerZamowienia)
        {
            if (magazyn == Ustawienia.Magazyn)
                return (true, string.Empty);
            int towarId = 0;
            using (SqlCommand cmd = new SqlCommand("SELECT tw_Id FROM tw__Towar WHERE tw_Symbol = @symbol", (SqlConnection)Conn, (SqlTransaction)Trans))
            {
                cmd.Parameters.AddWithValue("@symbol", dane.Symbol ?? string.Empty);
                object id = cmd.ExecuteScalar();
                if (id != null && id != DBNull.Value)
                    towarId = Convert.ToInt32(id);
            }
            if (towarId == 0)
                return (false, "Nie znaleziono towaru " + dane.Symbol);

            InsERT.Navireo navireo = SetConnection();
            if (navireo == null)
                return (false, ErrMsg);
            try
            {
                var mm = navireo.SuDokumentyManager.DodajMM();
                mm.MagazynId = magazyn;
                mm.MagazynOdbiorczyId = Ustawienia.Magazyn;
                mm.NumerOryginalny = numerZamowienia;
                mm.DataWystawienia = DateTime.Now;
                mm.Pozycje.Dodaj(towarId).IloscJm = dane.Ilosc;
                mm.Zapisz();
                return (true, string.Empty);
            }
            catch (Exception ex)
            {
                return (false, Connection.SferaGT.GetError(ex.Message));
            }
            finally
            {
                Marshal.ReleaseComObject(navireo);
            }
        }

        /// <summary>
        /// Assembles the kits outside the shop orders: queues those the Navireo orders to realise
        /// ask for (SetZamowieniaDoRealizacji), then writes their RW/PW (AddToWarehouse).
        /// </summary>
        private void MKzZ(Opcje.Linia Ustawienia, int magazyn, long dokumentSklepId, TaskCompletionSource<object> source)
        {
            var msg = (Faktury.Message)((Task<object>)SetZamowieniaDoRealizacji(Ustawienia, magazyn, (int)dokumentSklepId)).Result;
            if (msg.Result)
                msg = AddToWarehouse(new List<long> { dokumentSklepId }, magazyn).Result;
            source.SetResult(msg);
        }
    }
}
