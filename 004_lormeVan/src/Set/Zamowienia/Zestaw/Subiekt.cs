/*
 * Loads a kit's components from Subiekt.CDN.fmTowKompl, joined to product, VAT, unit and barcode
 * tables, and maps them to ZestawProdukt objects. When BreakTheKitByPrice is set, GetComponent
 * first reads the kit-level fm_pcena. That value, together with Netto and Brutto, steers how the
 * main query prices each component and scales its quantity. Cennik is written into column names in
 * the query text, while Conn and Trans carry both commands.
 */
#region Using directives
using calbetro.Core.web;
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data.SqlClient;
using System.Data;
#endregion

namespace lormeVan.Set.Zamowienia.Zestaw
{
    class Subiekt : iZestaw
    {
        public string PoleLokalizacja { get; set; }
        public Object Conn { get; set; }
        public Object Trans { get; set; }
        public Object Cennik { get; set; }
        public decimal Netto { get; set; }
        public decimal Brutto { get; set; }
        public System.Object CennikText { get; set; }
        public bool BreakTheKitByPrice { get; set; } = false;
        public calbetro.Core.web.Zestaw WithXML { get; set; }

        public Subiekt()
        {
            this.PoleLokalizacja = string.Empty;
            this.BreakTheKitByPrice = false;
            // With Cennik 1, the query reads ST_Cena1Netto and ST_Cena1. Because the value is
            // pasted into column names, it must form a column that exists.
            this.Cennik = 1;
        }

        /// <summary>
        /// Returns one entry per component-and-barcode row for kit zestaw; an exception from either
        /// query propagates to the caller.
        /// </summary>
        public List<calbetro.Core.web.ZestawProdukt> GetComponent(string poCzymSzukacProduktu, int zestaw, decimal? cenaKompletu = null)
        {
            string sql = string.Empty;

            decimal tempDecimal = 0;
            // When this step is skipped, @cena_belki is 0, which picks the CASE branches that
            // divide or multiply by Netto.
            if (BreakTheKitByPrice)
            {
                sql = String.Format("SELECT fm_pcena FROM cdn.fmtowkompl WHERE fm_id=@id AND fm_idkompl = 0", Cennik);

                using (SqlCommand cmd = new SqlCommand(sql, (SqlConnection)Conn))
                {
                    cmd.Transaction = (SqlTransaction)Trans;
                    cmd.Parameters.Add("@id", System.Data.SqlDbType.Int).Value = zestaw;
                    var t = cmd.ExecuteScalar();
                    if (t != null)
                    {
                        // No row, or a value that does not parse, leaves tempDecimal at 0.
                        decimal.TryParse(t.ToString(), out tempDecimal);

                    }

                }

            }

            List<calbetro.Core.web.ZestawProdukt> lsZestawy = new List<ZestawProdukt>();
            // Price rule: a nonzero stored component price is used as is when @cena_belki is
            // nonzero, and divided by @fm_netto otherwise. A zero stored price takes the base
            // price plus fm_CenaDoliczana; the base is ST_Cena{n}Netto, or
            // ST_Cena{n}/ST_Przelicznik2 when STTW_PodstCenaSpr is nonzero. When @cena_belki is
            // nonzero, it becomes base/netto×brutto + brutto×fm_CenaDoliczana, with zero netto or
            // brutto treated as 1. For example, base 20, netto 4, brutto 5 and extra 1 give 30.
            sql = String.Format(@"select fm_id as ts,*,BC_Kod AS EAN from  (SELECT
             fm_pcena = 
			 CASE WHEN fmtowkompl.fm_pcena != 0 THEN   
				 CASE WHEN @cena_belki != 0 THEN fmtowkompl.fm_pcena ELSE CAST(fmtowkompl.fm_pcena AS DECIMAL(18,2))/CAST(@fm_netto AS DECIMAL(18,2)) END  
			 ELSE 
                CASE WHEN @cena_belki = 0 THEN CASE WHEN STTW_PodstCenaSpr = 0 then ST_Cena{1}Netto ELSE ST_Cena{1} / ST_Przelicznik2 END   + fmTowKompl.fm_CenaDoliczana 
				ELSE ((CASE WHEN STTW_PodstCenaSpr = 0 then ST_Cena{1}Netto ELSE ST_Cena{1} / ST_Przelicznik2 END) / (CASE WHEN @fm_netto = 0 THEN 1 ELSE @fm_netto  END)) * (CASE WHEN @fm_brutto = 0 THEN 1 ELSE @fm_brutto END)   + (CASE WHEN @fm_brutto = 0 THEN 1 ELSE @fm_brutto END) * fmTowKompl.fm_CenaDoliczana 
				END
			 END ,								
             fm_ilosc = 
			 CASE WHEN @cena_belki != 0 THEN fmtowkompl.fm_ilosc ELSE
				CASE WHEN fmtowkompl.FM_IDKOMPL = 0 AND @cena_belki != 1 THEN CAST(fmtowkompl.fm_ilosc AS DECIMAL(18,2))*CAST(@fm_netto AS DECIMAL(18,2)) ELSE fmtowkompl.fm_ilosc END 
			 END,
             fmtowkompl.fm_id, ST_Kod,
             CASE WHEN Jm_Symbol IS NULL THEN ST_JednMiary
                  ELSE Jm_Symbol
             END AS JM,
			 ST_Nazwa AS Nazwa,
             fm_CenaDoliczana,
             ST_StatusSp,
             ST_DostStatus,
             KategoriaId = 1,
             ST_Identyfikator,
			 ST_NazwaSkrocona,
			 FM_CENNIK = @cennikId,
			 ST_VATZ = ISNULL(vatz.vat_Rate, 0)
        FROM Subiekt.CDN.fmTowKompl fmTowKompl
             INNER JOIN  Subiekt.cdn.ssTowary towary ON towary.ST_ID = fmTowKompl.fm_IDKomponent 
			left join Subiekt.cdn.Stawki_VAT vatz (nolock) on towary.ST_VATZakupu = vatz.vat_Id
             left join Subiekt.cdn.Jednostki_Miar (nolock) on towary.ST_JednMiary = Jednostki_Miar.Jm_Id
        WHERE fmTowKompl.fm_IDKompl = @id) AS NEXO_LOKE 
		LEFT JOIN Subiekt.CDN.KODYKRESK(NOLOCK) ON NEXO_LOKE.ST_Kod = KODYKRESK.BC_TwrKod ", poCzymSzukacProduktu, Cennik);

            // The LEFT JOIN to KODYKRESK returns one row per barcode of a component, so a
            // component with two barcodes yields two list entries. A component without a barcode
            // gets an empty EAN string.
            using (DataTable tDataTable = new DataTable())
            {
                using (SqlCommand cmd = new SqlCommand(sql, (SqlConnection)Conn))
                {
                    cmd.Transaction = (SqlTransaction)Trans;
                    cmd.Parameters.Add("@id", System.Data.SqlDbType.Int).Value = zestaw;
                    // Quantity rule in the query: with @cena_belki nonzero, fm_ilosc is returned
                    // unchanged. With 0, it is multiplied by @fm_netto only on rows whose
                    // FM_IDKOMPL is 0, for example 2 × Netto 3 = 6. Since the WHERE keeps
                    // fm_IDKompl = @id, that happens only when zestaw is 0.
                    cmd.Parameters.Add("@cena_belki", System.Data.SqlDbType.Decimal).Value = tempDecimal;
                    cmd.Parameters.Add("@fm_netto", System.Data.SqlDbType.Decimal).Value = Netto;
                    cmd.Parameters.Add("@fm_brutto", System.Data.SqlDbType.Decimal).Value = Brutto;
                    cmd.Parameters.Add("@cennikId", System.Data.SqlDbType.Int).Value = Cennik;
                    using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(cmd))
                    {

                        adapter.Fill(tDataTable);
                        foreach (System.Data.DataRow tDReader in tDataTable.Rows)
                        {
                            decimal fmTowarIlosc;
                            fmTowarIlosc = 0;
                            decimal tCenaNetto;
                            tCenaNetto = 0;
                            decimal tCenaBrutto;
                            tCenaBrutto = 0;
                            decimal tCenaVAT;
                            tCenaVAT = 0;
                            decimal.TryParse(tDReader["fm_ilosc"].ToString(), out fmTowarIlosc);
                            decimal.TryParse(tDReader["fm_pcena"].ToString(), out tCenaNetto);
                            // The column checks let the same mapping work whether or not the
                            // result has cena_brutto or vat_nazwa. Without cena_brutto, gross
                            // stays 0 and is rebuilt below.
                            if (tDataTable.Columns.Contains("cena_brutto"))
                                decimal.TryParse(tDReader["cena_brutto"].ToString(), out tCenaBrutto);
                            decimal.TryParse(tDReader["ST_VATZ"].ToString(), out tCenaVAT);
                            if (tCenaBrutto == 0)
                            {
                                // For example, with ST_VATZ 23, net 30 gives 30 × 1.23 = 36.90.
                                // Unlike the NEXO mapping, VAT is stored unscaled.
                                tCenaBrutto = Math.Round(tCenaNetto * (1 + tCenaVAT / 100), 2);
                            }

                            lsZestawy.Add(new ZestawProdukt()
                            {
                                Ilosc = fmTowarIlosc,
                                CenaNetto = tCenaNetto,
                                CenaBrutto = tCenaBrutto,
                                VAT = tCenaVAT,
                                Symbol = tDReader["ST_Kod"].ToString(),
                                Nazwa = tDReader["Nazwa"].ToString(),
                                VATNazwa = tDataTable.Columns.Contains("vat_nazwa") ? tDReader["vat_nazwa"].ToString() : string.Empty,
                                EAN = tDReader["EAN"].ToString(),
                                JM = tDReader["JM"].ToString()
                            });

                        }
                    }
                }
            }

            return lsZestawy;
        }
    }
}
