/*
 * Implements IKasa for a Posnet fiscal printer through the ToolPosnet driver calls. Each public
 * operation opens the device with Otworz, sends commands through Wyslij and closes the handles
 * with Zamknij in a finally block. Wyslij creates a request, pushes its parameters, posts it in
 * spool mode, waits for it and can collect the response values. AddReceipt sends "trinit", then
 * one "trline" per line, then "trend" with the total in hundredths. CheckConnection sends "sid",
 * or "vatget" when TestVAT is set. Driver failures and exceptions come back as Message objects
 * rather than being thrown.
 */
using lormeVan.Fiscalization.Tools;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace lormeVan.Fiscalization.Interface
{
    /// <summary>
    /// Talks to a Posnet printer through the ToolPosnet driver calls (libposcmbth): the port is set on
    /// the global handle, the device opened, and each command sent as a request that is posted and
    /// waited for. Driver codes are turned into text by ToolPosnet.GetError.
    /// </summary>
    class Posnet : IKasa
    {
        /// <summary>
        /// Opens the device named by the parameters; null when it fails, with the driver's text in msg.
        /// </summary>
        IntPtr Otworz(Parametr param, out IntPtr hGlobal, out Message msg)
        {
            // msg is left null on success; callers read it only when the returned handle is
            // IntPtr.Zero.
            msg = null;
            // NETWORK maps to Ethernet and USB to USB; any other connection type falls back to
            // RS-232.
            int typ = param.TypeConnection == Connection.NETWORK ? ToolPosnet.POSNET_INTERFACE_ETH
                : param.TypeConnection == Connection.USB ? ToolPosnet.POSNET_INTERFACE_USB : ToolPosnet.POSNET_INTERFACE_RS232;
            hGlobal = ToolPosnet.POS_CreateDeviceHandle(typ);
            uint status;
            // Otherwise the link is serial: Name is the port and Speed falls back to 9600 when it
            // is not positive, e.g. "COM3,9600,8,N,1,H".
            if (typ == ToolPosnet.POSNET_INTERFACE_ETH)
            {
                // A null Name becomes an empty address instead of throwing. "host:port" gives two
                // parts; a Name without a colon sets only the IP.
                string[] adres = (param.Name ?? string.Empty).Split(':');
                status = ToolPosnet.POS_SetDeviceParam(hGlobal, (uint)ToolPosnet.POSNET_DEV_PARAM_IP, adres[0].Trim());
                // The port is set only when the IP succeeded and there are exactly two parts, so
                // "a:b:c" sets only the IP "a".
                if (status == ToolPosnet.POSNET_STATUS_OK && adres.Length == 2)
                    status = ToolPosnet.POS_SetDeviceParam(hGlobal, (uint)ToolPosnet.POSNET_DEV_PARAM_IPPORT, adres[1].Trim());
            }
            else
            {
                // "COM1,9600,8,N,1,H"
                status = ToolPosnet.POS_SetDeviceParam(hGlobal, ToolPosnet.POSNET_DEV_PARAM_COMSETTINGS,
                    string.Format("{0},{1},8,N,1,H", param.Name, param.Speed > 0 ? param.Speed : 9600));
            }

            // A failed parameter set frees the global handle here, so the caller gets no handle it
            // would have to close.
            if (status != ToolPosnet.POSNET_STATUS_OK)
            {
                msg = new Message { Error = true, Msg = ToolPosnet.GetError(status) };
                ToolPosnet.POS_DestroyDeviceHandle(hGlobal);
                return IntPtr.Zero;
            }

            IntPtr hLocal = ToolPosnet.POS_OpenDevice(hGlobal);
            if (hLocal == IntPtr.Zero)
            {
                // The error is read from hGlobal before that handle is destroyed, because it
                // cannot be queried afterwards.
                msg = new Message { Error = true, Msg = ToolPosnet.GetError(ToolPosnet.POS_GetError(hGlobal)) };
                ToolPosnet.POS_DestroyDeviceHandle(hGlobal);
            }
            // Zero means failure, with msg set. Otherwise the caller owns both handles and must
            // pass them to Zamknij.
            return hLocal;
        }

        /// <summary>
        /// The device is closed before the global handle it was opened from is destroyed.
        /// </summary>
        void Zamknij(IntPtr hLocal, IntPtr hGlobal)
        {
            ToolPosnet.POS_CloseDevice(hLocal);
            ToolPosnet.POS_DestroyDeviceHandle(hGlobal);
        }

        /// <summary>
        /// Sends one command with its parameters and waits for it; 0 or the driver's code.
        /// </summary>
        uint Wyslij(IntPtr hLocal, string polecenie, Dictionary<string, string> parametry, Dictionary<string, string> odpowiedz = null)
        {
            // When no request is created, the error is taken from the device handle and there is
            // no request to destroy.
            IntPtr hRequest = ToolPosnet.POS_CreateRequest(hLocal, polecenie);
            if (hRequest == IntPtr.Zero)
                return ToolPosnet.POS_GetError(hLocal);

            // status starts as OK, so a null parameter dictionary goes straight to posting.
            uint status = ToolPosnet.POSNET_STATUS_OK;
            // Parameters are pushed in dictionary order. The first failure stops the pushing and
            // skips every later step.
            if (parametry != null)
                foreach (var p in parametry)
                    if ((status = ToolPosnet.POS_PushRequestParam(hRequest, p.Key, p.Value)) != ToolPosnet.POSNET_STATUS_OK)
                        break;

            // Each step runs only when the previous one succeeded, so the first failing driver
            // code is the one returned.
            if (status == ToolPosnet.POSNET_STATUS_OK)
                status = ToolPosnet.POS_PostRequest(hRequest, (byte)ToolPosnet.POSNET_REQMODE_SPOOL);
            if (status == ToolPosnet.POSNET_STATUS_OK)
                status = ToolPosnet.POS_WaitForRequestCompleted(hRequest, 5000);
            // After the wait, the request status carries the printer's own result for the command.
            if (status == ToolPosnet.POSNET_STATUS_OK)
                status = ToolPosnet.POS_GetRequestStatus(hRequest);

            // Response values are collected only for a successful request and only when the caller
            // supplied a dictionary.
            if (status == ToolPosnet.POSNET_STATUS_OK && odpowiedz != null)
            {
                StringBuilder nazwa = new StringBuilder(256);
                StringBuilder wartosc = new StringBuilder(256);
                while (ToolPosnet.POS_PopResponseValue(hRequest, nazwa, wartosc, 256) == ToolPosnet.POSNET_STATUS_OK)
                {
                    // A repeated name overwrites the earlier value.
                    odpowiedz[nazwa.ToString()] = wartosc.ToString();
                    // The buffers are reused, so they are cleared after each pair to keep the next
                    // pop from appending to old text.
                    nazwa.Clear();
                    wartosc.Clear();
                }
            }

            // Reached on every path once a request exists, including failures.
            ToolPosnet.POS_DestroyRequest(hRequest);
            return status;
        }

        /// <summary>
        /// Dodawanie paragonu fiskalnego do drukarki Posnet
        /// </summary>
        public Message AddReceipt(Parametr param, List<Line> lines)
        {
            // The outer catch turns any exception, including one from Otworz, into an error
            // Message without PrintError.
            try
            {
                IntPtr hGlobal;
                Message msg;
                IntPtr hLocal = Otworz(param, out hGlobal, out msg);
                if (hLocal == IntPtr.Zero)
                    return msg;

                try
                {
                    // If "trinit" fails, the check at the top of the loop skips every line and
                    // "trend" is never sent.
                    uint status = Wyslij(hLocal, "trinit", new Dictionary<string, string> { { "bm", "0" } });
                    // The receipt total is kept in hundredths and summed line by line.
                    long total = 0;
                    foreach (var item in lines)
                    {
                        // Stops at the first failing command, so later lines and "trend" are not
                        // sent.
                        if (status != ToolPosnet.POSNET_STATUS_OK)
                            break;

                        // The cast truncates the price toward zero, e.g. 12.345 becomes 1234.
                        long cena = (long)(item.Price * 100);
                        // Each line adds Price × quantity rounded to two places × 100, truncated.
                        // Example: Price 12.50 and Qty 2 give pr 1250 and add 2500 to the total.
                        total += (long)(item.Price * Math.Round(item.Qty, 2) * 100);
                        // vt is the rate slot from Stawka. Numbers use the invariant culture, so
                        // the decimal separator is a dot, and jm is empty when JM is null.
                        status = Wyslij(hLocal, "trline", new Dictionary<string, string>
                        {
                            { "na", item.Name },
                            { "vt", Stawka(item.VAT).ToString(CultureInfo.InvariantCulture) },
                            { "pr", cena.ToString(CultureInfo.InvariantCulture) },
                            { "il", Math.Round(item.Qty, 2).ToString(CultureInfo.InvariantCulture) },
                            { "jm", item.JM ?? string.Empty }
                        });
                    }

                    // "trend" is sent only after every line succeeded, with the same total in both
                    // "to" and "fp".
                    if (status == ToolPosnet.POSNET_STATUS_OK)
                        status = Wyslij(hLocal, "trend", new Dictionary<string, string>
                        {
                            { "to", total.ToString(CultureInfo.InvariantCulture) },
                            { "fp", total.ToString(CultureInfo.InvariantCulture) }
                        });

                    // PrintError marks a failure that occurred after the device was opened, unlike
                    // open failures and caught exceptions.
                    if (status != ToolPosnet.POSNET_STATUS_OK)
                        return new Message { Error = true, PrintError = true, Msg = ToolPosnet.GetError(status) };

                    return new Message { Error = false, PrintError = false, Msg = "Paragon został poprawnie zaksiegowany." };
                }
                finally
                {
                    // The handles are released on returns and on exceptions alike.
                    Zamknij(hLocal, hGlobal);
                }
            }
            catch (Exception ex)
            {
                return new Message { Error = true, Msg = ex.Message };
            }
        }

        /// <summary>
        /// Rate slot of a line: "23" is A, "8" B, "5" C, "0" D, "ZW" E, "NP" G, as the printer's
        /// default table holds them; the slot index goes from 0.
        /// </summary>
        int Stawka(string vat)
        {
            // The rate is trimmed and upper-cased, so " zw " matches "ZW" (4). Null, "" or an
            // unknown rate such as "7" falls to 0, the same slot as "23".
            switch ((vat ?? string.Empty).Trim().ToUpper())
            {
                case "23": return 0;
                case "8": return 1;
                case "5": return 2;
                case "0": return 3;
                case "ZW": return 4;
                // Slot 5 is never returned; "NP" jumps to 6.
                case "NP": return 6;
                default: return 0;
            }
        }

        /// <summary>
        /// Sprawdzenie polaczenia z drukarka Posnet
        /// </summary>
        public Message CheckConnection(Parametr param)
        {
            try
            {
                IntPtr hGlobal;
                Message msg;
                IntPtr hLocal = Otworz(param, out hGlobal, out msg);
                if (hLocal == IntPtr.Zero)
                    return msg;

                try
                {
                    var odpowiedz = new Dictionary<string, string>();
                    // Both commands collect response values, but only vatget's are used, to list
                    // the rates.
                    uint status = Wyslij(hLocal, param.TestVAT ? "vatget" : "sid", null, odpowiedz);
                    if (status != ToolPosnet.POSNET_STATUS_OK)
                        return new Message { Error = true, Msg = ToolPosnet.GetError(status) };

                    msg = new Message { Error = false, Msg = "Polaczenie zostało nawiązane poprawnie" };
                    if (param.TestVAT)
                    {
                        // The success text is replaced by one line per returned name/value pair.
                        // It stays empty when the printer returns no values.
                        msg.Msg = string.Empty;
                        foreach (var v in odpowiedz)
                            msg.Msg += string.Format("Stawka VAT: {0} = {1}{2}", v.Key, v.Value, System.Environment.NewLine);
                    }
                    return msg;
                }
                finally
                {
                    Zamknij(hLocal, hGlobal);
                }
            }
            catch (Exception ex)
            {
                return new Message { Error = true, Msg = ex.Message };
            }
        }
    }
}
