using System;
using System.Data.SqlClient;

namespace lormeVan.Get.Query
{
    /// <summary>
    /// Writes an ERP document straight into its tables (dok__Dokument, dok_Pozycja) on the caller's
    /// connection and transaction: a document made from a warehouse document, its lines, totals,
    /// payments and saving.
    /// </summary>
    public partial class SfApi
    {
        private readonly SqlConnection conn;
        private readonly SqlTransaction trans;

        public SfApi(SqlConnection conn, SqlTransaction trans)
        {
            this.conn = conn;
            this.trans = trans;
        }

        /// <summary>A document to add: its kind, date and the warehouse document it is made from.</summary>
        public partial class sfDokument
        {
            public int DocType { get; set; }
            public DateTime Date { get; set; }
            public int Config_id { get; set; }
            public int WarehouseDocId { get; set; }
        }

        /// <summary>What adding answers: success, the new id or the error.</summary>
        public partial class sfWynik
        {
            public bool Success { get; set; }
            public long? InsertedId { get; set; }
            public string Error { get; set; } = string.Empty;
        }

        /// <summary>A payment of a document: amount, form (1 cash, 2 transfer, 3 card, 4 credit) and term.</summary>
        public partial class sfPlatnosc
        {
            public int DokId { get; set; }
            public decimal? Kwota { get; set; }
            public decimal? KwotaPraw { get; set; }
            public int FormaPlatnosciId { get; set; }
            public Guid? Guid { get; set; }
            public DateTime? PlaTerminPlatnosci { get; set; }
            public int RachunekBankowyId { get; set; }
        }

        private SqlCommand Polecenie(string sql)
        {
            return new SqlCommand(sql, conn, trans);
        }

        /// <summary>
        /// Adds a document of the kind and date given, for the warehouse, payer and recipient of the
        /// warehouse document, pending (status 1) and not yet numbered; its original number is the
        /// warehouse document's number.
        /// </summary>
        public sfWynik DodajDokument(sfDokument dokument)
        {
            sfWynik wynik = new sfWynik();
            try
            {
                int id = subiekt_api.sys.Identity("dok__Dokument", conn, trans);
                using (SqlCommand cmd = Polecenie(@"INSERT INTO dok__Dokument (dok_Id, dok_Typ, dok_DataWyst, dok_DataMag, dok_MagId, dok_PlatnikId, dok_PlatnikAdreshId, dok_OdbiorcaId, dok_OdbiorcaAdreshId, dok_NrPelny, dok_NrPelnyOryg, dok_Status, dok_WartNetto, dok_WartVat, dok_WartBrutto, dok_KwWartosc)
SELECT @id, @typ, @data, @data, dok_MagId, dok_PlatnikId, dok_PlatnikAdreshId, dok_OdbiorcaId, dok_OdbiorcaAdreshId, '', dok_NrPelny, 1, 0, 0, 0, 0 FROM dok__Dokument WHERE dok_Id = @zrodlo"))
                {
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.Parameters.AddWithValue("@typ", dokument.DocType);
                    cmd.Parameters.AddWithValue("@data", dokument.Date);
                    cmd.Parameters.AddWithValue("@zrodlo", dokument.WarehouseDocId);
                    wynik.Success = cmd.ExecuteNonQuery() > 0;
                }
                if (wynik.Success)
                    wynik.InsertedId = id;
                else
                    wynik.Error = "Nie znaleziono dokumentu " + dokument.WarehouseDocId;
            }
            catch (Exception ex)
            {
                wynik.Success = false;
                wynik.Error = ex.Message;
            }
            return wynik;
        }

        /// <summary>Removes the document and its lines.</summary>
        public void UsunDokument(int dokId)
        {
            using (SqlCommand cmd = Polecenie("DELETE FROM dok_Pozycja WHERE ob_DokMagId = @id; DELETE FROM dok__Dokument WHERE dok_Id = @id"))
            {
                cmd.Parameters.AddWithValue("@id", dokId);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds a line: the goods of <paramref name="symbol"/> (none: a service line named
        /// <paramref name="nazwa"/>) in that quantity at the net price <paramref name="cena"/> (none:
        /// the goods' first level price), its net value given or quantity × price, less the discount,
        /// with the VAT rate given or the goods' own. The line's id, 0 when the goods are not found.
        /// </summary>
        public int DodajPozycje(int dokId, string symbol, decimal ilosc, decimal? cena, decimal? wartoscNetto, string nazwa, decimal? rabat, int? vatId, string jm, string opis)
        {
            int towarId = 0;
            int rodzaj = 2;
            decimal cenaTowaru = 0m;
            int vatTowaru = 0;
            if (!string.IsNullOrEmpty(symbol))
            {
                using (SqlCommand cmd = Polecenie("SELECT tw_Id, tw_Rodzaj, tw_IdVatSp, ISNULL((SELECT tc_CenaNetto1 FROM tw_Cena WHERE tc_IdTowar = tw_Id), 0) FROM tw__Towar WHERE tw_Symbol = @symbol"))
                {
                    cmd.Parameters.AddWithValue("@symbol", symbol);
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        if (!r.Read())
                            return 0;
                        towarId = Convert.ToInt32(r.GetValue(0));
                        rodzaj = r.IsDBNull(1) ? 1 : Convert.ToInt32(r.GetValue(1));
                        vatTowaru = r.IsDBNull(2) ? 0 : Convert.ToInt32(r.GetValue(2));
                        cenaTowaru = r.IsDBNull(3) ? 0m : Convert.ToDecimal(r.GetValue(3));
                    }
                }
            }
            decimal cenaNetto = cena ?? cenaTowaru;
            decimal wartosc = Math.Round((wartoscNetto ?? cenaNetto * ilosc) * (100m - (rabat ?? 0m)) / 100m, 2);
            int vat = vatId ?? vatTowaru;
            decimal stawka = 0m;
            using (SqlCommand cmd = Polecenie("SELECT vat_Stawka FROM sl_StawkaVAT WHERE vat_Id = @vat"))
            {
                cmd.Parameters.AddWithValue("@vat", vat);
                object s = cmd.ExecuteScalar();
                if (s != null && s != DBNull.Value)
                    stawka = Convert.ToDecimal(s);
            }
            int obId = subiekt_api.sys.Identity("dok_Pozycja", conn, trans);
            using (SqlCommand cmd = Polecenie(@"INSERT INTO dok_Pozycja (ob_Id, ob_DokMagId, ob_DokHanId, ob_TowId, ob_TowRodzaj, ob_Ilosc, ob_IloscMag, ob_Jm, ob_CenaNetto, ob_CenaBrutto, ob_Rabat, ob_WartNetto, ob_WartVat, ob_WartBrutto, ob_VatId, ob_VatProc, ob_Opis)
VALUES (@ob, @dok, @dok, @tow, @rodzaj, @ilosc, @ilosc, @jm, @cena, @cenaB, @rabat, @netto, @vatW, @brutto, @vat, @stawka, @opis)"))
            {
                decimal wartVat = Math.Round(wartosc * stawka / 100m, 2);
                cmd.Parameters.AddWithValue("@ob", obId);
                cmd.Parameters.AddWithValue("@dok", dokId);
                cmd.Parameters.AddWithValue("@tow", towarId > 0 ? (object)towarId : DBNull.Value);
                cmd.Parameters.AddWithValue("@rodzaj", rodzaj);
                cmd.Parameters.AddWithValue("@ilosc", ilosc);
                cmd.Parameters.AddWithValue("@jm", (object)jm ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@cena", cenaNetto);
                cmd.Parameters.AddWithValue("@cenaB", Math.Round(cenaNetto * (100m + stawka) / 100m, 2));
                cmd.Parameters.AddWithValue("@rabat", rabat ?? 0m);
                cmd.Parameters.AddWithValue("@netto", wartosc);
                cmd.Parameters.AddWithValue("@vatW", wartVat);
                cmd.Parameters.AddWithValue("@brutto", wartosc + wartVat);
                cmd.Parameters.AddWithValue("@vat", vat);
                cmd.Parameters.AddWithValue("@stawka", stawka);
                cmd.Parameters.AddWithValue("@opis", (object)(opis ?? nazwa) ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
            return obId;
        }

        /// <summary>Sums the lines into the document's net, VAT and gross values.</summary>
        public void AktualizujSume(int dokId)
        {
            using (SqlCommand cmd = Polecenie(@"UPDATE dok__Dokument SET
dok_WartNetto = ISNULL((SELECT SUM(ob_WartNetto) FROM dok_Pozycja WHERE ob_DokMagId = @id), 0),
dok_WartVat = ISNULL((SELECT SUM(ob_WartVat) FROM dok_Pozycja WHERE ob_DokMagId = @id), 0),
dok_WartBrutto = ISNULL((SELECT SUM(ob_WartBrutto) FROM dok_Pozycja WHERE ob_DokMagId = @id), 0),
dok_KwWartosc = ISNULL((SELECT SUM(ob_WartBrutto) FROM dok_Pozycja WHERE ob_DokMagId = @id), 0)
WHERE dok_Id = @id"))
            {
                cmd.Parameters.AddWithValue("@id", dokId);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Saves the document as done (status 6), numbered "number/year" of its kind when it has no
        /// number yet; <paramref name="przeliczSume"/> sums its lines first.
        /// </summary>
        public void ZapiszDokument(int dokId, bool przeliczSume)
        {
            if (przeliczSume)
                AktualizujSume(dokId);
            using (SqlCommand cmd = Polecenie(@"UPDATE dok__Dokument SET dok_Status = 6,
dok_NrPelny = CASE WHEN ISNULL(dok_NrPelny, '') = '' THEN CAST((SELECT COUNT(*) FROM dok__Dokument d WHERE d.dok_Typ = dok__Dokument.dok_Typ AND YEAR(d.dok_DataWyst) = YEAR(dok__Dokument.dok_DataWyst) AND d.dok_Id <= dok__Dokument.dok_Id) AS nvarchar(20)) + '/' + CAST(YEAR(dok_DataWyst) AS nvarchar(4)) ELSE dok_NrPelny END
WHERE dok_Id = @id"))
            {
                cmd.Parameters.AddWithValue("@id", dokId);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Hands the document over to settlement: with <paramref name="doRozliczenia"/> its gross value
        /// stays to be paid (dok_KwDoZaplaty), else nothing does; <paramref name="zPrzelewem"/> puts
        /// what is to be paid on the transfer amount.
        /// </summary>
        public void Transfer(int dokId, bool doRozliczenia, bool zPrzelewem = true)
        {
            using (SqlCommand cmd = Polecenie(@"UPDATE dok__Dokument SET
dok_KwDoZaplaty = CASE WHEN @rozl = 1 THEN dok_WartBrutto ELSE 0 END,
dok_KwPrzelew = CASE WHEN @rozl = 1 AND @przelew = 1 THEN dok_WartBrutto ELSE dok_KwPrzelew END
WHERE dok_Id = @id"))
            {
                cmd.Parameters.AddWithValue("@rozl", doRozliczenia ? 1 : 0);
                cmd.Parameters.AddWithValue("@przelew", zPrzelewem ? 1 : 0);
                cmd.Parameters.AddWithValue("@id", dokId);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Sets the document's total, net, VAT and cash amounts that are given.</summary>
        public void UstawRazem(int dokId, decimal? razem, decimal? netto, decimal? vat, decimal? gotowka)
        {
            using (SqlCommand cmd = Polecenie(@"UPDATE dok__Dokument SET
dok_KwWartosc = ISNULL(@razem, dok_KwWartosc), dok_WartNetto = ISNULL(@netto, dok_WartNetto),
dok_WartVat = ISNULL(@vat, dok_WartVat), dok_KwGotowka = ISNULL(@gotowka, dok_KwGotowka)
WHERE dok_Id = @id"))
            {
                cmd.Parameters.AddWithValue("@razem", (object)razem ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@netto", (object)netto ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@vat", (object)vat ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@gotowka", (object)gotowka ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@id", dokId);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds the payment to the document's amount of its form and sets the payment term; the
        /// document's id, or 0 when the form is unknown or the document is not there.
        /// </summary>
        public int DodajPlatnosc(sfPlatnosc platnosc)
        {
            string[] formy = { "dok_KwGotowka", "dok_KwPrzelew", "dok_KwKarta", "dok_KwKredyt" };
            if (platnosc.FormaPlatnosciId < 1 || platnosc.FormaPlatnosciId > formy.Length)
                return 0;
            string kolumna = formy[platnosc.FormaPlatnosciId - 1];
            using (SqlCommand cmd = Polecenie("UPDATE dok__Dokument SET " + kolumna + " = ISNULL(" + kolumna + ", 0) + @kwota, dok_PlatTermin = ISNULL(@termin, dok_PlatTermin) WHERE dok_Id = @id"))
            {
                cmd.Parameters.AddWithValue("@kwota", platnosc.Kwota ?? platnosc.KwotaPraw ?? 0m);
                cmd.Parameters.AddWithValue("@termin", (object)platnosc.PlaTerminPlatnosci ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@id", platnosc.DokId);
                return cmd.ExecuteNonQuery() > 0 ? platnosc.DokId : 0;
            }
        }
    }
}
