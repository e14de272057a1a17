/*
 * Loads the component rows of a kit from SQL Server and turns them into ZestawProdukt objects.
 * GetComponent first runs an optional pre-query for price values of the kit. When PoleLokalizacja
 * is set, it then runs two lookups through FillDT to decide which quantity columns must be
 * positive. Next it runs one large stock query and maps each returned row, deriving a gross price
 * from net and VAT when the gross comes back as zero. Conn and Trans are shared by every query
 * here and, together with the pricing properties, must be set before GetComponent is called.
 */
#region Using directives
using calbetro.Core.web;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

using System.Data;
#endregion

namespace lormeVan.Set.Zamowienia.Zestaw
{
    /// <summary>
    /// Implements iZestaw: callers assign the properties below and then call GetComponent, which
    /// only reads them and never assigns any of them.
    /// </summary>
    class NEXO : iZestaw
    {
        /// <summary>
        /// When non-empty, this switches on the location checks in GetComponent. An empty value,
        /// the constructor default, skips them and leaves the extra quantity filter blank.
        /// </summary>
        public string PoleLokalizacja { get; set; }
        /// <summary>
        /// Held as object and cast to SqlConnection each time a command is built, so a value of any
        /// other type throws InvalidCastException at that point.
        /// </summary>
        public Object Conn { get; set; }
        /// <summary>
        /// Cast to SqlTransaction and attached to the commands in GetComponent; FillDT builds its
        /// command without it.
        /// </summary>
        public Object Trans { get; set; }
        public Object Cennik { get; set; }
        public decimal Netto { get; set; }
        public decimal Brutto { get; set; }
        public System.Object CennikText { get; set; }
        public bool BreakTheKitByPrice { get; set; } = false;
        public calbetro.Core.web.Zestaw WithXML { get; set; }

        public NEXO()
        {
            this.PoleLokalizacja = string.Empty;
            this.BreakTheKitByPrice = false;
            this.Cennik = 100000;
        }

        /// <summary>
        /// Returns one ZestawProdukt per row of the stock query, and an empty result gives an empty
        /// list. SQL errors in the pre-queries or the main query propagate to the caller. A failing
        /// FillDT lookup only leaves the location filter out.
        /// </summary>
        public List<calbetro.Core.web.ZestawProdukt> GetComponent(string poCzymSzukacProduktu, int zestaw, decimal? cenaKompletu = null)
        {
            // Null, empty or "0" becomes "9" before the value is handed to string.Format.
            if (poCzymSzukacProduktu == "0" || string.IsNullOrEmpty(poCzymSzukacProduktu))
                poCzymSzukacProduktu = "9";


            string sql = string.Empty;
            decimal tempDecimal = 0;
            decimal tempDecimal2 = 0;

            if (BreakTheKitByPrice)
            {
                // ExecuteScalar returns the first column of the first row, so only one position's
                // jmkoszt_ceny is read (0 when NULL) and the jm column is ignored. With no
                // matching rows, tempDecimal2 stays 0.
                sql = "SELECT ISNULL(nx40x_sl_zestawpozycje.jmkoszt_ceny, 0) as jmkoszt_ceny,nx10x_sl_towary.JM_NAZWA as jm FROM nx40x_sl_zestawpozycje INNER JOIN nx10x_sl_towary ON nx10x_sl_towary.ST_KOD =nx40x_sl_zestawpozycje.st_kod WHERE NX40X_SL_ZESTAW_ID=@id";
                using (SqlCommand cmd = new SqlCommand(sql, (SqlConnection)Conn))
                {
                    cmd.Transaction = (SqlTransaction)Trans;
                    cmd.Parameters.Add("@id", System.Data.SqlDbType.Int).Value = zestaw;
                    cmd.Parameters.Add("@cennikId", System.Data.SqlDbType.Int).Value = Cennik;
                    var t = cmd.ExecuteScalar();
                    if (t != null)
                    {
                        // Text that does not parse leaves tempDecimal2 at 0, the same as a missing
                        // row.
                        decimal.TryParse(t.ToString(), out tempDecimal2);

                    }

                }

            }
            else
            {
                // The lookup runs only when a kit price was passed. Otherwise tempDecimal stays 0,
                // and the check below leaves cenaKompletu null.
                if (cenaKompletu != null)
                {
                    sql = "SELECT fm_pcena FROM nx50x_fm_towkompl WHERE NX40X_SL_ZESTAW_ID=@id AND nx50x_fm_towkompl.fm_idkompl = 0";

                    using (SqlCommand cmd = new SqlCommand(sql, (SqlConnection)Conn))
                    {
                        cmd.Transaction = (SqlTransaction)Trans;
                        cmd.Parameters.Add("@id", System.Data.SqlDbType.Int).Value = zestaw;
                        var t = cmd.ExecuteScalar();
                        if (t != null)
                        {
                            decimal.TryParse(t.ToString(), out tempDecimal);

                        }

                    }
                }

                // cenaKompletu survives only when the stored fm_pcena is exactly 100. For example,
                // stored 100 keeps a passed 250.00. A stored 99.5, no row, or an unparsable value
                // clears it to null, which is later bound as 0.
                if (tempDecimal != 100)
                {
                    cenaKompletu = null;
                }


            }

            // Holds the extra condition text; it stays empty when CennikText is null or blank.
            string sTekstCennika = string.Empty;
            if (CennikText != null && !string.IsNullOrEmpty(CennikText.ToString()))
            {
                sTekstCennika = "NX30X_XL_CENNIKI.NZ_UID = (SELECT UID FROM NX30X_XL_CENNIKI WHERE NZ_NAZWA = @nazwaCennika)";
            }

            List<calbetro.Core.web.ZestawProdukt> lsZestawy = new List<ZestawProdukt>();
            string sLokalizacja = "";
            string sWhereFilter = "";
            // The location check runs two lookups that differ only in WART1 versus WART2. Each
            // sets its flag when any returned value parses as a positive integer.
            if (!string.IsNullOrEmpty(PoleLokalizacja))
            {
                sLokalizacja = PoleLokalizacja;
                // SPRAWDZAM LOKALIZACJE !
                bool tempCzyJestJakakolwiek1Sloik = false;
                bool tempCzyJestJakakolwiek2Sloik = false;

                var sdt1 = FillDT("Lokalizacja", "SELECT isnull(SLOWNIK_PODR_ATRYBUTY.wart1, 0) as WART1 FROM Nexo.InsOpt.dbo.SLOWNIK_PODR_ATRYBUTY(NOLOCK) WHERE ATRYBUT = 'LICZBA' and ID_POZ_SLOWNIKA_P in (SELECT dbo.XL_Lokalizacje.LK_START FROM dbo.XL_Lokalizacje(NOLOCK)  INNER JOIN dbo.SLOWNIK_PODSET_POZ(NOLOCK)  ON dbo.XL_Lokalizacje.LK_NAZWA = dbo.SLOWNIK_PODSET_POZ.NAZWA INNER JOIN dbo.SLOWNIK_PODR_ATRYBUTY(NOLOCK) ON SLOWNIK_PODSET_POZ.ID_POZ_SLOWNIKA_P = SLOWNIK_PODR_ATRYBUTY.ID_POZ_SLOWNIKA_P WHERE SLOWNIK_PODR_ATRYBUTY.ATRYBUT = 'MAGAZYN') AND dbo.XL_Lokalizacje.LK_KONIEC like Nexo.InsOpt.dbo.SLOWNIK_PODR_ATRYBUTY.WART1 + '%'");
                int it = 0;
                // Example: WART1 values 0 and 3 set the first flag, while values 0, 0 or text like
                // "2.5", which int.TryParse rejects, leave it false. An empty table from a failed
                // FillDT also leaves it false.
                foreach (var ro in sdt1.Rows.OfType<DataRow>())
                {
                    int.TryParse(ro["WART1"].ToString(), out it);
                    if (it > 0)
                    {
                        tempCzyJestJakakolwiek1Sloik = true;
                    }
                }

                var sdt2 = FillDT("Lokalizacja", "SELECT isnull(SLOWNIK_PODR_ATRYBUTY.wart2, 0) as WART2 FROM Nexo.InsOpt.dbo.SLOWNIK_PODR_ATRYBUTY(NOLOCK) WHERE ATRYBUT = 'LICZBA' and ID_POZ_SLOWNIKA_P in (SELECT dbo.XL_Lokalizacje.LK_START FROM dbo.XL_Lokalizacje(NOLOCK)  INNER JOIN dbo.SLOWNIK_PODSET_POZ(NOLOCK)  ON dbo.XL_Lokalizacje.LK_NAZWA = dbo.SLOWNIK_PODSET_POZ.NAZWA INNER JOIN dbo.SLOWNIK_PODR_ATRYBUTY(NOLOCK) ON SLOWNIK_PODSET_POZ.ID_POZ_SLOWNIKA_P = SLOWNIK_PODR_ATRYBUTY.ID_POZ_SLOWNIKA_P WHERE SLOWNIK_PODR_ATRYBUTY.ATRYBUT = 'MAGAZYN') AND dbo.XL_Lokalizacje.LK_KONIEC like Nexo.InsOpt.dbo.SLOWNIK_PODR_ATRYBUTY.WART2 + '%'");
                it = 0;
                foreach (var ro in sdt2.Rows.OfType<DataRow>())
                {
                    int.TryParse(ro["WART2"].ToString(), out it);
                    if (it > 0)
                    {
                        tempCzyJestJakakolwiek2Sloik = true;
                    }
                }
                // The first flag assigns the filter and the second appends with +=, so both
                // conditions can be present at once. If only the second flag is set, the string
                // holds just the IZ2_BRUTTO condition.
                sWhereFilter = "";
                if (tempCzyJestJakakolwiek1Sloik)
                {
                    sWhereFilter = " AND NX10X_XL_ILOSCI.IZ_BRUTTO > 0 ";
                }
                if (tempCzyJestJakakolwiek2Sloik)
                {
                    sWhereFilter += " AND NX10X_XL_ILOSCI.IZ2_BRUTTO > 0 ";
                }
            }

            // Each half of the UNION ALL sums stock per product and code kind, counting rows with
            // nonzero quantity or blocked quantity and a NULL SG_SGCODE. The first half covers
            // kinds 0 and 1, the second kind 2. ROW_NUMBER ranks kind 0 before 1 before 2 per
            // product inside each half, and the outer rownr = 1 keeps one row per product per
            // half, so a product can appear once from each half.
            sql = string.Format(@" 
-- 202312012
                select rownr, ilosc, waga, ts, cena_netto, cena_brutto, vat_p, JM, symbol, nazwa, VA, magazyn from (
					SELECT ROW_NUMBER() OVER(Partition by NEXO_LOKE.NK_SL_TOWARY_ID ORDER BY CASE WHEN NEXO_LOKE.NK_RODZ_KOD = 0 THEN 0 WHEN NEXO_LOKE.NK_RODZ_KOD = 1 THEN 1 ELSE 2 END) as rownr
	                 ,ISNULL(NX20X_HD_DOKUMNAG.hd_waga, 0) as waga
		             ,NEXO_LOKE.WD_ILOSC as ilosc 
		             ,isnull(NX12X_XL_TOWKODY.WD_CENA_I,0) as cena_netto
		             ,isnull(NX12X_XL_TOWKODY.WD_CENA_I,0)*(ISNULL(NX11X_XL_VAT.VA_P,0)/100+1) as cena_brutto
		             ,ISNULL(NX11X_XL_VAT.VA_P,0) as vat_p
		             ,isnull(NX12X_XL_TOWKODY.WD_JM,(select NT_TEKST from NX14X_XL_TOWKODYOPIS where NT_ST_KOD = NEXO_LOKE.NK_SL_TOWARY_ID AND NT_RODZAJ_KODOPISU = 1)) as JM
					 ,nexo_loke.NK_SL_TOWARY_ID as ts
					FROM  (SELECT NK_SL_TOWARY_ID = NK_SL_TOWARY_ID, WD_ILOSC = SUM(WD_ILOSC), NK_RODZ_KOD = NK_RODZ_KOD FROM NX05X_XL_STANYKODOW WHERE (NX05X_XL_STANYKODOW.WD_ILOSC <> 0 OR NX05X_XL_STANYKODOW.WD_ILOSCBLOK <> 0) AND NX05X_XL_STANYKODOW.SG_SGCODE IS NULL AND (NX05X_XL_STANYKODOW.NK_RODZ_KOD in (0,1)) GROUP BY NK_SL_TOWARY_ID, NK_RODZ_KOD) AS NEXO_LOKE 
		                 INNER JOIN NX12X_XL_TOWKODY WITH (NOLOCK) ON NEXO_LOKE.NK_SL_TOWARY_ID = NX12X_XL_TOWKODY.NK_SL_TOWARY_ID   
		                 INNER JOIN NX10X_SL_TOWARY WITH (NOLOCK) On NX10X_SL_TOWARY.ST_KOD = NEXO_LOKE.NK_SL_TOWARY_ID LEFT OUTER JOIN dbo.NX11X_XL_VAT WITH (NOLOCK) ON NX10X_SL_TOWARY.ST_VATZAK = NX11X_XL_VAT.VA_KOD AND NX11X_XL_VAT.VA_RODZAJ = 1
						LEFT JOIN NX20X_HD_DOKUMNAG WITH (NOLOCK) ON NX20X_HD_DOKUMNAG.ID = NEXO_LOKE.NK_SL_TOWARY_ID
			        WHERE 1=1 
                         AND ((NX12X_XL_TOWKODY.WD_RODZAJ = 'CE1' 
                         AND NX12X_XL_TOWKODY.WD_RODZAJ_KODU = 0) AND NEXO_LOKE.NK_RODZ_KOD = 0) 
                            OR (NX12X_XL_TOWKODY.WD_RODZAJ_KODU = 2
                            AND NX12X_XL_TOWKODY.WD_RODZAJ = @waga
                            AND NX12X_XL_TOWKODY.WD_LP = (SELECT MAX(WD_LP) FROM NX12X_XL_TOWKODY WHERE WD_RODZAJ_KODU = 2 AND NK_SL_TOWARY_ID = NEXO_LOKE.NK_SL_TOWARY_ID AND WD_RODZAJ = @waga) ) 
                            OR (NEXO_LOKE.NK_RODZ_KOD = 1)
                     UNION ALL
                         SELECT ROW_NUMBER() OVER(Partition by NEXO_LOKE.NK_SL_TOWARY_ID ORDER BY CASE WHEN NEXO_LOKE.NK_RODZ_KOD = 0 THEN 0 WHEN NEXO_LOKE.NK_RODZ_KOD = 1 THEN 1 ELSE 2 END) as rownr
	                         ,ISNULL(NX20X_HD_DOKUMNAG.hd_waga, 0) as waga
		                     ,NEXO_LOKE.WD_ILOSC as ilosc 
		                     ,isnull(NX12X_XL_TOWKODY.WD_CENA_I,0) as cena_netto
		                     ,isnull(NX12X_XL_TOWKODY.WD_CENA_I,0)*(ISNULL(NX11X_XL_VAT.VA_P,0)/100+1) as cena_brutto
		                     ,ISNULL(NX11X_XL_VAT.VA_P,0) as vat_p
		                     ,isnull(NX12X_XL_TOWKODY.WD_JM,(select NT_TEKST from NX14X_XL_TOWKODYOPIS where NT_ST_KOD = NEXO_LOKE.NK_SL_TOWARY_ID AND NT_RODZAJ_KODOPISU = 1)) as JM
					         ,nexo_loke.NK_SL_TOWARY_ID as ts
					        FROM  (SELECT NK_SL_TOWARY_ID = NK_SL_TOWARY_ID, WD_ILOSC = SUM(WD_ILOSC), NK_RODZ_KOD = NK_RODZ_KOD FROM NX05X_XL_STANYKODOW WHERE (NX05X_XL_STANYKODOW.WD_ILOSC <> 0 OR NX05X_XL_STANYKODOW.WD_ILOSCBLOK <> 0) AND NX05X_XL_STANYKODOW.SG_SGCODE IS NULL AND (NX05X_XL_STANYKODOW.NK_RODZ_KOD = 2) GROUP BY NK_SL_TOWARY_ID, NK_RODZ_KOD) AS NEXO_LOKE 
		                         INNER JOIN NX12X_XL_TOWKODY WITH (NOLOCK) ON NEXO_LOKE.NK_SL_TOWARY_ID = NX12X_XL_TOWKODY.NK_SL_TOWARY_ID   
		                         INNER JOIN NX10X_SL_TOWARY WITH (NOLOCK) On NX10X_SL_TOWARY.ST_KOD = NEXO_LOKE.NK_SL_TOWARY_ID LEFT OUTER JOIN dbo.NX11X_XL_VAT WITH (NOLOCK) ON NX10X_SL_TOWARY.ST_VATZAK = NX11X_XL_VAT.VA_KOD AND NX11X_XL_VAT.VA_RODZAJ = 1
						        LEFT JOIN NX20X_HD_DOKUMNAG WITH (NOLOCK) ON NX20X_HD_DOKUMNAG.ID = NEXO_LOKE.NK_SL_TOWARY_ID
			                WHERE 1=1 
                                 AND (NX12X_XL_TOWKODY.WD_RODZAJ = 'KOD_PUD' 
                                 AND NEXO_LOKE.NK_RODZ_KOD = 2) ) as xxx where rownr = 1
", poCzymSzukacProduktu, sTekstCennika, sWhereFilter, sLokalizacja);

            using (DataTable tDataTable = new DataTable())
            {
                using (SqlCommand cmd = new SqlCommand(sql, (SqlConnection)Conn))
                {
                    cmd.Transaction = (SqlTransaction)Trans;
                    // Added under the same test that built sTekstCennika, so the parameter exists
                    // exactly when that condition text does.
                    if (CennikText != null && !string.IsNullOrEmpty(CennikText.ToString()))
                    {
                        cmd.Parameters.Add("@nazwaCennika", System.Data.SqlDbType.NVarChar, 255).Value = CennikText.ToString();
                    }
                    cmd.Parameters.Add("@id", System.Data.SqlDbType.Int).Value = zestaw;
                    // Binds the kit price kept by the fm_pcena check, or 0 when it was cleared.
                    cmd.Parameters.Add("@idbezkompletu", System.Data.SqlDbType.Decimal).Value = cenaKompletu != null ? cenaKompletu : 0;
                    // Binds the jmkoszt_ceny value read when BreakTheKitByPrice is true, and 0
                    // otherwise.
                    cmd.Parameters.Add("@cena_belki", System.Data.SqlDbType.Decimal).Value = tempDecimal2;
                    cmd.Parameters.Add("@fm_NETTO", System.Data.SqlDbType.Decimal).Value = Netto;
                    cmd.Parameters.Add("@fm_BRUTTO", System.Data.SqlDbType.Decimal).Value = Brutto;
                    cmd.Parameters.Add("@cennikId", System.Data.SqlDbType.Int).Value = Cennik;
                    using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(cmd))
                    {
                        // Fill opens Conn if it is closed and returns it to its previous state
                        // afterwards.
                        adapter.Fill(tDataTable);
                        foreach (DataRow tDReader in tDataTable.Rows)
                        {
                            decimal fmTowarIlosc;
                            fmTowarIlosc = 0;
                            decimal tCenaNetto;
                            tCenaNetto = 0;
                            decimal tCenaBrutto;
                            tCenaBrutto = 0;
                            decimal tCenaVAT;
                            tCenaVAT = 0;
                            // Each TryParse leaves 0 when the text does not parse; this includes
                            // DBNull, whose ToString is empty.
                            decimal.TryParse(tDReader["ilosc"].ToString(), out fmTowarIlosc);
                            decimal.TryParse(tDReader["cena_netto"].ToString(), out tCenaNetto);
                            decimal.TryParse(tDReader["cena_brutto"].ToString(), out tCenaBrutto);
                            decimal.TryParse(tDReader["vat_p"].ToString(), out tCenaVAT);
                            // A zero gross is rebuilt from net and the VAT percent and rounded to
                            // two places with the default to-even rounding. For example, net 10.00
                            // with vat_p 23 gives 10 × 1.23 = 12.30.
                            if (tCenaBrutto == 0)
                            {
                                tCenaBrutto = Math.Round(tCenaNetto * (1 + tCenaVAT / 100), 2);
                            }

                            // VAT is stored as the percent times 100, so vat_p 23 becomes 2300.
                            // Lokalizacja is filled from the magazyn column.
                            lsZestawy.Add(new ZestawProdukt()
                            {
                                Ilosc = fmTowarIlosc,
                                CenaNetto = tCenaNetto,
                                CenaBrutto = tCenaBrutto,
                                VAT = tCenaVAT * 100,
                                Symbol = tDReader["symbol"].ToString(),
                                Nazwa = tDReader["nazwa"].ToString(),
                                VATNazwa = tDReader["vat_nazwa"].ToString(),
                                JM = tDReader["jm"].ToString(),
                                EAN = tDReader["ean"].ToString(),
                                Lokalizacja = tDReader["magazyn"].ToString()
                            });

                        }
                    }
                }
            }
            return lsZestawy;
        }

        /// <summary>
        /// Runs query on Conn and returns a table named dataTable. Parameters in par are added in
        /// the given order, and ct sets the command type. Any exception is swallowed, so a failed
        /// query yields an empty or partly filled table instead of an error.
        /// </summary>
        private DataTable FillDT(string dataTable, string query, List<SqlParameter> par = null, System.Data.CommandType ct = System.Data.CommandType.Text)
        {
            DataTable dt = new DataTable(dataTable);
            try
            {
                using (SqlCommand command = new SqlCommand(query, (SqlConnection)Conn))
                {
                    command.CommandType = ct;
                    if (par != null && par.Count > 0)
                    {
                        foreach (SqlParameter p in par)
                        {
                            command.Parameters.Add(p);
                        }
                    }

                    using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(command))
                    {
                        adapter.Fill(dt);
                    }
                }
            }
            catch (Exception)
            {
            }
            return dt;
        }
    }
}
