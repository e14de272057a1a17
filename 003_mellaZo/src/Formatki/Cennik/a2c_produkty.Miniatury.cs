/*
 * Scales product images into thumbnails, fills the image grid when a background load finishes,
 * looks up which ERP program a shop or supplier uses, copies saved settings into form fields, and
 * picks a per-language VAT rate. The three thumbnail methods share wielkosc for the target size
 * and round-trip through a temp file, returning either an Image or the encoded bytes.
 * bWload_DoWork ties the logic together in a fixed order: it may delete the cached shop row, gets
 * the ERP type from the MDI parent, loads settings, and then builds an AktualizacjaProduktu whose
 * price names land in _marze.
 */
using Microsoft.Win32;
using Microsoft.Win32.TaskScheduler;
using emoToolKit.DataNew;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Services.Description;
using System.Windows.Forms;
using calbetro.Core.Rejestry.Helpers;

namespace mellaZo.Formatki.Cennik
{
    public partial class a2c_produkty : System.Windows.Forms.Form
    {
        #region Miniatura

        /// <summary>
        /// Draws the source into a new bitmap of the size from wielkosc, saves it to _tmpFile and
        /// returns an Image loaded back from that file. Any failure on the way, such as a missing
        /// or unreadable source or a zero width, returns the startup folder's no-image.jpg instead.
        /// The caller owns the returned Image, and Image.FromFile keeps _tmpFile open until that
        /// Image is disposed.
        /// </summary>
        public static Image makeMiniatura(string _plik, string _tmpFile, int _size)
        {
            Image _result;
            try
            {
                Bitmap bmp1;
                Image imgPhoto = Image.FromFile(_plik);
                int[] widhei = new int[2];

                widhei = wielkosc(imgPhoto.Width, imgPhoto.Height, _size);

                bmp1 = new Bitmap(widhei[0], widhei[1]);
                Graphics graphicImage = Graphics.FromImage(bmp1);
                graphicImage.SmoothingMode = SmoothingMode.HighQuality;
                graphicImage.CompositingQuality = CompositingQuality.HighQuality;
                graphicImage.InterpolationMode = InterpolationMode.High;
                var rect = new Rectangle(0, 0, widhei[0], widhei[1]);
                graphicImage.DrawImage(imgPhoto, rect, 0, 0, imgPhoto.Width, imgPhoto.Height, GraphicsUnit.Pixel);
                // Saving with the source's RawFormat keeps the original encoding, so a JPEG source
                // gives a JPEG thumbnail.
                bmp1.Save(_tmpFile, imgPhoto.RawFormat);
                imgPhoto.Dispose();
                _result = Image.FromFile(_tmpFile);
            }
            catch
            {
                // This fallback has no handler of its own, so if no-image.jpg is missing the
                // exception leaves the method.
                _result = Image.FromFile($@"{Application.StartupPath}\no-image.jpg");
            }
            return _result;
        }

        /// <summary>
        /// Same scaling as makeMiniatura, but returns the encoded bytes of the file written to
        /// _tmpPath. It has no catch, so a bad source file or a zero width throws to the caller.
        /// </summary>
        public virtual byte[] makeMiniatura2(string _plik, int size, string _tmpPath)
        {
            Image imgPhoto = Image.FromFile(_plik);
            int[] widhei = new int[2];

            widhei = wielkosc(imgPhoto.Width, imgPhoto.Height, size);

            Bitmap bmp1 = new Bitmap(widhei[0], widhei[1]);
            Graphics graphicImage = Graphics.FromImage(bmp1);
            graphicImage.SmoothingMode = SmoothingMode.HighQuality;
            graphicImage.CompositingQuality = CompositingQuality.HighQuality;
            graphicImage.InterpolationMode = InterpolationMode.High;
            var rect = new Rectangle(0, 0, widhei[0], widhei[1]);
            graphicImage.DrawImage(imgPhoto, rect, 0, 0, imgPhoto.Width, imgPhoto.Height, GraphicsUnit.Pixel);
            bmp1.Save(_tmpPath, imgPhoto.RawFormat);
            // The bitmap and the source image are disposed before the temp file is read back,
            // which releases their GDI+ handles.
            bmp1.Dispose();
            imgPhoto.Dispose();
            FileStream fileBMP = new FileStream(_tmpPath, FileMode.Open, FileAccess.Read);
            // The buffer is sized from the file length, so it holds exactly the encoded thumbnail
            // written just above.
            byte[] buffer = new byte[fileBMP.Length];
            fileBMP.Read(buffer, 0, buffer.Length);
            fileBMP.Close();

            return buffer;
        }

        /// <summary>
        /// Static twin of makeMiniatura2 with the same body, callable without a form instance.
        /// </summary>
        public static byte[] makeMiniatura3(string _plik, int size, string _tmpPath)
        {
            Image imgPhoto = Image.FromFile(_plik);
            int[] widhei = new int[2];

            widhei = wielkosc(imgPhoto.Width, imgPhoto.Height, size);

            Bitmap bmp1 = new Bitmap(widhei[0], widhei[1]);
            Graphics graphicImage = Graphics.FromImage(bmp1);
            graphicImage.SmoothingMode = SmoothingMode.HighQuality;
            graphicImage.CompositingQuality = CompositingQuality.HighQuality;
            graphicImage.InterpolationMode = InterpolationMode.High;
            var rect = new Rectangle(0, 0, widhei[0], widhei[1]);
            graphicImage.DrawImage(imgPhoto, rect, 0, 0, imgPhoto.Width, imgPhoto.Height, GraphicsUnit.Pixel);
            bmp1.Save(_tmpPath, imgPhoto.RawFormat);
            bmp1.Dispose();
            imgPhoto.Dispose();
            FileStream fileBMP = new FileStream(_tmpPath, FileMode.Open, FileAccess.Read);
            byte[] buffer = new byte[fileBMP.Length];
            fileBMP.Read(buffer, 0, buffer.Length);
            fileBMP.Close();

            return buffer;
        }

        /// <summary>
        /// Returns [width, height] so that the longer side fits in _rozmiar while the aspect ratio
        /// is kept, and never enlarges. For example, 800x600 with 400 gives ratio 0.75 and lands in
        /// the last branch as [400, 300]. 600x800 gives ratio 1.333… and the middle branch, so the
        /// width is 400 / 1.333… = 300 and the result is [300, 400]. 300x200 is returned unchanged.
        /// </summary>
        public static int[] wielkosc(int _width, int _height, int _rozmiar)
        {
            int[] _result = new int[2];
            // Height over width as a decimal, so a zero width throws DivideByZeroException here.
            decimal _stale = Convert.ToDecimal(_height) / Convert.ToDecimal(_width);

            // jezeli oba mniejsze niz dozwolony
            if (_width <= _rozmiar && _height <= _rozmiar)
            {
                // Both sides already fit, so the original size is kept and nothing is upscaled.
                _result[0] = _width;
                _result[1] = _height;
            }
            // jezeli height jest wiekszy
            else if (_width < _height && _height > _rozmiar)
            {
                // Convert.ToInt32 rounds to the nearest integer, with ties going to the even
                // value.
                _result[0] = Convert.ToInt32(_rozmiar / _stale);
                _result[1] = _rozmiar;
            }
            else
            {
                // This branch is reached only when the width is at least the height and exceeds
                // _rozmiar. Squares end up here too: 1000x1000 with 400 gives [400, 400]. A wide
                // 1000x333 with 100 gives 100 × 0.333 = 33.3, rounded to 33.
                _result[0] = _rozmiar;
                _result[1] = Convert.ToInt32(_rozmiar * _stale);
            }

            return _result;
        }
        #endregion

        #region GUI and Logic Old

        /// <summary>
        /// Runs on the UI thread after the image worker ends. The grid is bound only when dsIMG has
        /// rows, and each column and row is then set to 150 pixels to fit the thumbnails. The
        /// description HTML, the progress bar reset and showing the grid happen in every case, even
        /// when there are no images.
        /// </summary>
        private void bWimg_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (dsIMG != null && dsIMG.Count > 0)
            {
                dGVimg.DataSource = dsIMG;

                foreach (DataGridViewColumn column in dGVimg.Columns)
                {
                    column.Width = 150;
                }

                foreach (DataGridViewRow row in dGVimg.Rows)
                {
                    row.Height = 150;
                }
            }

            if (errMsgImages != String.Empty && evLog != null)
            {
                // Image errors collected by the worker are written to the event log once here, and
                // only when a log is attached.
                evLog.WriteEntry(string.Format("Błędy w tabeli produkty_img [{0}]", errMsgImages), EventLogEntryType.Error);
            }


            wBopis.DocumentText = opisProduktu;
            pBimages.Style = ProgressBarStyle.Blocks;
            pBimages.Visible = false;
            dGVimg.Dock = DockStyle.Fill;
            dGVimg.Visible = true;

        }

        #endregion

        #region Logic
        /// <summary>
        /// Reads the non-purged sklep rows for the given shop from a2cFirma and maps the program
        /// text to a code: Subiekt GT gives 2, Optima gives 3, and any other text gives 1. The
        /// company id is copied only for Subiekt GT. If several rows match, the last one decides.
        /// With no rows, or when an error is caught and logged, the default-constructed object is
        /// returned.
        /// </summary>
        public emoToolKit.objekty.aplikacjeFirma GetAplikacja(int _sklep)
        {
            emoToolKit.objekty.aplikacjeFirma _ret = new emoToolKit.objekty.aplikacjeFirma();
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.ChangeDatabase("a2cFirma");
                        using (DataTable dt = new DataTable())
                        {
                            using (SqlCommand cmd = new SqlCommand("SELECT * FROM sklep WHERE ( sklepId = @sklepId ) AND (purged = 0)", conn))
                            {
                                cmd.Parameters.Add("@sklepId", SqlDbType.Int).Value = _sklep;
                                using (SqlDataAdapter adp = new SqlDataAdapter(cmd))
                                {
                                    adp.Fill(dt);
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        int _firma = 0;
                                        int.TryParse(dr["firmaId"].ToString(), out _firma);
                                        switch (dr["program"].ToString())
                                        {
                                            case "Insert Subiekt GT":
                                                _ret.Aplikacja = 2;
                                                _ret.Firma = _firma;
                                                // Inside the foreach, continue moves on to the next
                                                // row, so it ends this switch case just as break
                                                // would.
                                                continue;

                                            case "Comarch ERP Optima":
                                                _ret.Aplikacja = 3;
                                                continue;

                                            default:
                                                _ret.Aplikacja = 1;
                                                continue;
                                        }
                                    }
                                }
                            }
                        }


                        conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                if (evLog != null)
                {
                    evLog.WriteEntry("GetAplikacja2 [" + ex.Message, EventLogEntryType.Error);
                }
            }

            return _ret;
        }

        /// <summary>
        /// Same lookup against the dostawca table, keyed by dostawcaId and reading the systemId
        /// column, so _sklep holds a supplier id here. Unlike GetAplikacja, the company id is
        /// copied only for Optima.
        /// </summary>
        public emoToolKit.objekty.aplikacjeFirma GetAplikacja2(int _sklep)
        {
            emoToolKit.objekty.aplikacjeFirma _ret = new emoToolKit.objekty.aplikacjeFirma();
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.ChangeDatabase("a2cFirma");
                        using (DataTable dt = new DataTable())
                        {
                            using (SqlCommand cmd = new SqlCommand("SELECT * FROM dostawca WHERE ( dostawcaId = @dostId ) AND (purged = 0)", conn))
                            {
                                cmd.Parameters.Add("@dostId", SqlDbType.Int).Value = _sklep;
                                using (SqlDataAdapter adp = new SqlDataAdapter(cmd))
                                {
                                    adp.Fill(dt);
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        int _firma = 0;
                                        int.TryParse(dr["firmaId"].ToString(), out _firma);
                                        switch (dr["systemId"].ToString())
                                        {
                                            case "Comarch ERP Optima":
                                                _ret.Aplikacja = 3;
                                                _ret.Firma = _firma;
                                                continue;
                                            case "Insert Subiekt GT":
                                                _ret.Aplikacja = 2;
                                                continue;
                                            default:
                                                _ret.Aplikacja = 1;
                                                continue;
                                        }
                                    }
                                }
                            }
                        }


                        conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                if (evLog != null)
                {
                    evLog.WriteEntry("GetAplikacja2 [" + ex.Message, EventLogEntryType.Error);
                }
            }

            return _ret;
        }

        /// <summary>
        /// Copies the product, image and general settings objects into form fields. If any property
        /// read throws, the remaining assignments are skipped and the message is kept in errMsg,
        /// while the image-size defaults below are still applied.
        /// </summary>
        public void GetUstawienia()
        {
            try
            {
                aktStanCena = uProdukty.StanCena;
                aktDostepnoscProduktu = uProdukty.Dostepnosc;
                AktTyp = uProdukty.Aktualizacja;
                aktUkryjWyprzedaz = uProdukty.Wyprzedaz;
                aktLinkwOpisie = uProdukty.Link;
                aktFormaOpisu = uProdukty.Opis;
                aktUkryjNieaktualizowane = uProdukty.Niezaktualizowane;
                zerujWirtualny = uProdukty.ZerujWirtualny;
                aktZaokraglenie = uProdukty.Zaokraglij;
                aktZaokraglenieGrosik = uProdukty.Grosik;
                aktOplataLarge = uProdukty.OplataLarge;
                aktOpisParametr = uProdukty.OpisParametr;
                aktEksportParametr = uProdukty.EksportParametr;
                aktPorownajCeny = uProdukty.PorownajCeny;
                aktOpisGwarancja = uProdukty.OpisGwarancja;
                aktPorownajCeny = uProdukty.PorownajCeny;
                tylkoAktualizacja = uProdukty.TylkoZaktualizowane;

                aktImgMax = uObrazki.RozmiarMax;
                aktImgMin = uObrazki.RozmiarMin;
                aktImgAvg = uObrazki.RozmiarAvg;
                aktBezBazy = uObrazki.BezBazy;
                AktImgUpdate = uObrazki.Update;

                poSymbolu = uUstawienia.PoSymbolu;
                stanMini = uProdukty.StanMini;
                opisZbudujZKrotkiego = uUstawienia.ZbudujOpisWithKrotkiOpis;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
            finally
            {
                // A zero size counts as unset and gets a default. Because this runs in finally,
                // the defaults hold even after an exception.
                if (aktImgMax == 0) aktImgMax = 400;
                if (aktImgMin == 0) aktImgMin = 100;
                if (aktImgAvg == 0) aktImgAvg = 200;
            }
        }

        /// <summary>
        /// Removes the cached row for the current shop from the program's database (table sklep).
        /// Failures are only logged, never rethrown.
        /// </summary>
        public void KasujSklep()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                    {
                        // Runs against the database named by Konfiguracja.emoDB, not the a2cFirma
                        // database used by the lookups above.
                        conn.ChangeDatabase(emoToolKit.objekty.help.Konfiguracja.emoDB);
                        using (SqlCommand cmd = new SqlCommand("DELETE FROM sklep WHERE sklepId=@sklepId", conn))
                        {
                            cmd.Parameters.Add("@sklepId", SqlDbType.Int).Value = sklep;
                            // Removes every row with this sklepId, and matching no rows is not an
                            // error.
                            cmd.ExecuteNonQuery();
                        }
                        conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                if (evLog != null)
                {
                    evLog.WriteEntry("Kasuj Sklep [" + ex.Message, EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// The order matters here. Shop info is cleared first, once per request, and then the ERP
        /// type is read, because GetConnection and the AktualizacjaProduktu setup below depend on
        /// AplikacjaId and the loaded settings such as AktTyp.
        /// </summary>
        private void bWload_DoWork(object sender, DoWorkEventArgs e)
        {
            // KasujSklep logs its own errors and never throws, so the flag is cleared even when
            // the delete fails, and later runs skip it.
            if (kasujInfoOsklepie)
            {
                KasujSklep();
                kasujInfoOsklepie = false;
            }

            // errMsg is reset before GetUstawienia, which may set it again.
            errMsg = string.Empty;
            // Needs the form to be an MDI child of Main. With no parent the call throws
            // NullReferenceException, and with another parent type the cast throws
            // InvalidCastException.
            AplikacjaId = ((Main)MdiParent).GetAplikacja(sklep);
            GetUstawienia();
            GetDane(null);
            SetDictionaryExclusion((BackgroundWorker)sender);
            mellaZo.objekty.Interface.AktualizacjaProduktu _aktPro = new mellaZo.objekty.Interface.AktualizacjaProduktu();
            // The connection depends on the application code, so AplikacjaId has to be assigned
            // above before this line.
            _aktPro.Conn = this.GetConnection(AplikacjaId.Aplikacja);
            _aktPro.Firma = AplikacjaId.Firma;
            _aktPro.Program = AplikacjaId.Aplikacja;
            _aktPro.Sklep = sklep;
            _aktPro.TypAktualizacji = AktTyp;
            // The price names returned here are stored in _marze for later use by the form.
            _marze = _aktPro.NazwyCen();

        }

        /// <summary>
        /// Finds the current shop's VAT entry with this rate, then that entry's rate for the given
        /// language. For example, if rate 23 has vat_Id 5 and vat_lang holds (5, lang 2) with rate
        /// 20, the call returns 20. If either lookup finds nothing, the input rate is returned
        /// unchanged, and with duplicates the first match wins.
        /// </summary>
        private decimal VatByLang(List<emoToolKit.DataNew.vat> xVat, List<emoToolKit.DataNew.vat_lang> xVatLang, decimal vat, int lang)
        {
            var _vatDB = xVat.Where(v => v.sklepId == sklep && v.vat_Stawka == vat).FirstOrDefault();
            if (_vatDB != null)
            {
                var _vatLang = xVatLang.Where(k => k.vatLang_Vat == _vatDB.vat_Id && k.vatLang_Lang == lang).FirstOrDefault();
                if (_vatLang != null)
                {
                    return _vatLang.vatLang_Stawka;
                }
            }
            return vat;
        }
        #endregion

    }
}
