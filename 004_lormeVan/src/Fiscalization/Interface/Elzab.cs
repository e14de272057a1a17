/*
 * Drives an Elzab fiscal register through the Tools.Elzab calls, both to print a receipt and to
 * test the link. Both public methods read the port from param.Name, as "host:port" for a network
 * link or "COMn" otherwise, open a session at 9600 baud with a 5 second timeout, and turn any
 * nonzero status code into an error Message through pErrMessage. AddReceipt first reads the
 * register's VAT table. It then sends the payment, begins the receipt, sends the optional operator
 * number, adds one item per line, opens the drawer and ends the receipt, in that order, stopping
 * at the first nonzero code. getVAT maps each line's VAT text to a register slot. CheckConnection
 * opens and closes a session and can list the VAT rates as text.
 */
using lormeVan.Fiscalization.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace lormeVan.Fiscalization.Interface
{
    /// <summary>
    /// Declares no fields; each call opens and closes its own session, so one instance carries no
    /// state from one receipt to the next.
    /// </summary>
    class Elzab: IKasa
    {
        /// <summary>
        /// Maps each listed Polish letter, upper and lower case, to its plain base letter, e.g.
        /// "Łódź" becomes "Lodz"; every other character passes through unchanged.
        /// </summary>
        string PolskieZnaki(string wejscie)
        {
            return wejscie.Replace("Ą", "A")
                    .Replace("ą", "a")
                    .Replace("Ę", "E")
                    .Replace("ę", "e")
                    .Replace("Ó", "O")
                    .Replace("ó", "o")
                    .Replace("Ś", "S")
                    .Replace("ś", "s")
                    .Replace("Ł", "L")
                    .Replace("ł", "l")
                    .Replace("Ż", "Z")
                    .Replace("ż", "z")
                    .Replace("Ź", "Z")
                    .Replace("ź", "z")
                    .Replace("Ć", "C")
                    .Replace("ć", "c");
        }
        
        /// <summary>
        /// Dodawanie paragonu fiskalnego do kasownika Elzab
        /// </summary>
        public Message AddReceipt(Parametr param, List<Line> lines)
        {
            int result = 0;
            // Passed to pErrMessage together with a status code; its contents then become the Msg
            // of the error Message.
            StringBuilder errMsg = new StringBuilder(255);
            // COM1, NP. Name = "COM1"
            int portnumber = 0;

            string ipAdress = string.Empty;
            int portAdress = 0;

            if (param.TypeConnection == Connection.NETWORK && param.Name.Split(':').Length == 2)
            {
                string[] paramValue = param.Name.Split(':');

                ipAdress = paramValue[0].Trim();
                int.TryParse(paramValue[1].Trim(), out portAdress);
            }
            else if (param.TypeConnection != Connection.NETWORK && param.Name.Contains("COM"))
            {
                // Removes every "COM" from the name, so "COM3" gives 3; any leftover text that is
                // not a number, e.g. "COM3 USB", leaves the port at 0.
                int.TryParse(param.Name.Replace("COM", string.Empty), out portnumber);
            }

            //9600 - predkosc transmisji
            int baudRate = 9600;

            // 5 sekund timeout
            int timeout = 5;

            Message message = new Message()
            {
                Error = false,
                Msg = "Zapisano paragon"
            };

            //tablica stawek VAT
            int[] stawkaVat = new int[7];
            // Set only after the session opens; the finally block reads it to decide whether a
            // session needs closing, so any path that closes the session itself must clear it
            // first.
            bool connected = false;
            try
            {
                /* KOMUNIKACJ PRZEZ COM */
                if (string.IsNullOrEmpty(ipAdress))
                    result = Tools.Elzab.CommunicationInit(portnumber, baudRate, timeout);
                /* KOMUNIKACJ PRZEZ LAN */
                else
                    result = Tools.Elzab.CommunicationInit2(ipAdress, portAdress, timeout);

                if (result == 0)
                {
                    connected = true;
                    // Treated below as the number of slots in use among V0 to V6.
                    int typEPSON = 0;
                    int V0 = 0;
                    int V1 = 0;
                    int V2 = 0;
                    int V3 = 0;
                    int V4 = 0;
                    int V5 = 0;
                    int V6 = 0;

                    // odczytuje stawki VAT
                    result = Tools.Elzab.ReadVAT(out typEPSON, out V0, out V1, out V2, out V3, out V4, out V5, out V6);

                    //// zapisuje do tablicy VAT tylko te stawki które wystepuja
                    switch (typEPSON)
                    {
                        // Copies only the first typEPSON rates and keeps their order, so slot i of
                        // the array is reported by getVAT as number i+1; slots past the count stay
                        // 0.
                        case 7:
                            stawkaVat[0] = V0;
                            stawkaVat[1] = V1;
                            stawkaVat[2] = V2;
                            stawkaVat[3] = V3;
                            stawkaVat[4] = V4;
                            stawkaVat[5] = V5;
                            stawkaVat[6] = V6;
                            break;
                        case 6:
                            stawkaVat[0] = V0;
                            stawkaVat[1] = V1;
                            stawkaVat[2] = V2;
                            stawkaVat[3] = V3;
                            stawkaVat[4] = V4;
                            stawkaVat[5] = V5;
                            break;
                        case 5:
                            stawkaVat[0] = V0;
                            stawkaVat[1] = V1;
                            stawkaVat[2] = V2;
                            stawkaVat[3] = V3;
                            stawkaVat[4] = V4;
                            break;
                        case 4:
                            stawkaVat[0] = V0;
                            stawkaVat[1] = V1;
                            stawkaVat[2] = V2;
                            stawkaVat[3] = V3;
                            break;
                        case 3:
                            stawkaVat[0] = V0;
                            stawkaVat[1] = V1;
                            stawkaVat[2] = V2;
                            break;
                        // A count below 3 or above 7 zeroes the whole table, so a line whose rate
                        // parses to 0 lands in slot 1, and a "ZW" line finds no match and gets 8.
                        default:
                            stawkaVat[0] = 0;
                            stawkaVat[1] = 0;
                            stawkaVat[2] = 0;
                            stawkaVat[3] = 0;
                            stawkaVat[4] = 0;
                            stawkaVat[5] = 0;
                            stawkaVat[6] = 0;
                            break;
                    }
                    // A nonzero ReadVAT status skips the whole receipt and falls through to the
                    // error message below.
                    if (result == 0)
                    {
                        decimal total = 0;
                        foreach (var item in lines)
                        {
                            // Quantities are rounded to two places with Math.Round's default
                            // banker's rounding, e.g. 1.005 becomes 1.00 and 1.015 becomes 1.02,
                            // the same rounding the item call uses below.
                            total += item.Price * Math.Round(item.Qty, 2);
                        }

                        // Sends the total in hundredths as payment 1 under PaymentName; the cast
                        // truncates, e.g. 12.345 gives 1234, and a total too large for int throws
                        // OverflowException, which the catch turns into an error Message. Each
                        // condition assigns result, so the last status is the one pErrMessage
                        // reports.
                        if ((result = Tools.Elzab.pFillPayment(1, param.PaymentName, (int)(total*100), 0)) == 0)
                        {
                            if ((result = Tools.Elzab.ReceiptBegin()) == 0)
                            {
                                // Only a non-empty Number is sent, as line type 12. When Number is
                                // empty, result still holds ReceiptBegin's 0, so the branch below
                                // proceeds.
                                if (!string.IsNullOrEmpty(param.Number))
                                {
                                    int sequenceNumber;
                                    result = Tools.Elzab.pFillLines(12, param.Number, out sequenceNumber);
                                }

                                if (result == 0)
                                {
                                    // Stays true only if every line was accepted; an empty lines
                                    // list leaves it true, so a receipt with a zero payment and no
                                    // items is still ended.
                                    bool allLineAdd = true;
                                    foreach (var item in lines)
                                    {
                                        int vatRate = 0;
                                        // A VAT text that does not parse, such as "ZW" or "NP",
                                        // leaves vatRate at 0; getVAT then swaps in the register
                                        // value for those two names.
                                        int.TryParse(item.VAT, out vatRate);

                                        // Slots the register did not report stay 0; a "ZW" or
                                        // "NP" line takes the slot holding 10000 or 25500.
                                        int stawka = getVAT(vatRate * 100, item.VAT, stawkaVat);

                                        // Quantity goes in hundredths with 2 decimals, e.g. 1.5
                                        // gives 150, and price goes in hundredths with any smaller
                                        // fraction cut off by the cast. The first nonzero status
                                        // stops the loop, so that code is the one reported.
                                        if ((result = Tools.Elzab.pReceiptItemEx(1, item.Name, stawka, 0, (int)(Math.Round(item.Qty, 2) * 100), 2, item.JM, (int)(item.Price * 100))) != 0)
                                        {
                                            allLineAdd = false;
                                            break;
                                        }
                                    }

                                    // When a line fails, the drawer and ReceiptEnd calls are
                                    // skipped and the register's message for that line's code
                                    // is returned.
                                    if (allLineAdd)
                                    {
                                        // The drawer is opened before ReceiptEnd; a failure at
                                        // either step ends the sequence with that step's status.
                                        if ((result = Tools.Elzab.OpenDrawer(1)) == 0)
                                        {
                                            if ((result = Tools.Elzab.ReceiptEnd(0)) == 0)
                                            {
                                                // Failure paths and exceptions end the
                                                // communication in the finally block below.
                                                connected = false;
                                                // If this call fails, its status is reported as an
                                                // error while connected is already false, so the
                                                // finally block does not close the session a second
                                                // time.
                                                if ((result = Tools.Elzab.CommunicationEnd()) == 0)
                                                {
                                                    return new Message()
                                                    {
                                                        Error = false,
                                                        Msg = "Paragon został poprawnie zaksiegowany."
                                                    };
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Any nonzero status from pFillLines gives this text.
                                    // Returning here still runs the finally block, which closes
                                    // the session because connected is true.
                                    return new Message()
                                    {
                                        Error = true,
                                        Msg = "Nieprawidłowy numer operatora"
                                    };
                                }
                            }
                        }
                    }

                    // Reached from any failed step after a successful connect; the status code
                    // left in result selects the text.
                    Tools.Elzab.pErrMessage(result, errMsg);

                    message = new Message()
                    {
                        Error = true,
                        Msg = errMsg.ToString()
                    };
                }
                else
                {
                    // The session never opened, so connected is still false and the finally block
                    // makes no call.
                    Tools.Elzab.pErrMessage(result, errMsg);

                    message = new Message()
                    {
                        Error = true,
                        Msg = errMsg.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed decimal-to-int conversion, becomes an error
                // Message carrying the exception text; the finally block still closes an open
                // session.
                message = new Message()
                {
                    Error = true,
                    Msg = ex.Message
                };
            }
            finally
            {
                // The status of this call is ignored, so it never replaces the message already
                // chosen.
                if (connected)
                    Tools.Elzab.CommunicationEnd();
            }

            return message;
        }

        /// <summary>
        /// Returns the 1-based number of the first slot whose value equals vatRate; with no match
        /// it returns 8, one past the seven slots. Example: with table {2300, 800, 500, 0, 10000,
        /// 0, 0}, VAT "8" gives 800 and slot 2, "ZW" gives slot 5, and VAT "0" matches the first
        /// zero, slot 4. When two slots hold the same rate, the lower slot wins.
        /// </summary>
        int getVAT(int vatRate, string vatName, int[] stawkaVat)
        {
            int stawka = 1;
            // "ZW" and "NP" do not parse as a rate; the register holds them as 10000 and 25500.
            if (vatName == "ZW") vatRate = 10000;
            else if (vatName == "NP") vatRate = 25500;

            foreach (int Vat in stawkaVat)
            {
                int value = 0;
                // Turning the int into text and parsing it back gives the same number, so value
                // always equals Vat.
                int.TryParse(Vat.ToString(), out value);

                // A slot matches when its value equals the line's rate times 100, e.g. VAT "23"
                // gives 2300.
                if (value == vatRate)
                    break;
                else
                    stawka++;
            }

            return stawka;
        }

        /// <summary>
        /// Sprawdzenie polaczenia z kasownikiem ELZAB
        /// </summary>
        public Message CheckConnection(Parametr param)
        {
            // Builds the same connection values as AddReceipt, but nothing here runs inside a try
            // block, so exceptions from parsing or the Tools calls reach the caller.
            int result = 0;
            StringBuilder errMsg = new StringBuilder(255);
            // COM1, NP. Name = "COM1"
            int portnumber = 0;

            string ipAdress = string.Empty;
            int portAdress = 0;

            if (param.TypeConnection == Connection.NETWORK && param.Name.Split(':').Length == 2)
            {
                string[] paramValue = param.Name.Split(':');

                ipAdress = paramValue[0].Trim();
                int.TryParse(paramValue[1].Trim(), out portAdress);
            }
            else if (param.TypeConnection != Connection.NETWORK && param.Name.Contains("COM"))
            {
                int.TryParse(param.Name.Replace("COM", string.Empty), out portnumber);
            }

            //9600 - predkosc transmisji
            int baudRate = 9600;

            // 5 sekund timeout
            int timeout = 5;

            /* KOMUNIKACJ PRZEZ COM */
            if (string.IsNullOrEmpty(ipAdress))
                result = Tools.Elzab.CommunicationInit(portnumber, baudRate, timeout);
            /* KOMUNIKACJ PRZEZ LAN */
            else
                result = Tools.Elzab.CommunicationInit2(ipAdress, portAdress, timeout);

            Message message = new Message()
            {
                Error = false,
                Msg = "Polaczenie zostało nawiązane poprawnie"
            };

            if (result == 0)
            {
                // Test stawek VAT
                if (param.TestVAT)
                {
                    // With TestVAT set, the success text is cleared and replaced by one line for
                    // each slot, A to G.
                    message.Msg = string.Empty;
                    int typEPSON = 0;
                    int V0 = 0;
                    int V1 = 0;
                    int V2 = 0;
                    int V3 = 0;
                    int V4 = 0;
                    int V5 = 0;
                    int V6 = 0;

                    // odczytuje stawki VAT
                    result = Tools.Elzab.ReadVAT(out typEPSON, out V0, out V1, out V2, out V3, out V4, out V5, out V6);

                    // typEPSON decides how many slots are decoded. Each of the first typEPSON
                    // slots shows NP for 25500, ZW for 10000, or otherwise the percent by integer
                    // division of hundredths, e.g. 2300 as 23 and 550 as 5. The remaining slots
                    // are printed as raw numbers.
                    switch (typEPSON)
                    {
                        case 7:
                            message.Msg += string.Format("Stawka VAT: A = {0}{1}", V0 == 25500 ? "NP" : V0 == 10000 ? "ZW" : (V0 / 100).ToString(), System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: B = {0}{1}", V1 == 25500 ? "NP" : V1 == 10000 ? "ZW" : (V1 / 100).ToString(), System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: C = {0}{1}", V2 == 25500 ? "NP" : V2 == 10000 ? "ZW" : (V2 / 100).ToString(), System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: D = {0}{1}", V3 == 25500 ? "NP" : V3 == 10000 ? "ZW" : (V3 / 100).ToString(), System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: E = {0}{1}", V4 == 25500 ? "NP" : V4 == 10000 ? "ZW" : (V4 / 100).ToString(), System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: F = {0}{1}", V5 == 25500 ? "NP" : V5 == 10000 ? "ZW" : (V5 / 100).ToString(), System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: G = {0}{1}", V6 == 25500 ? "NP" : V6 == 10000 ? "ZW" : (V6 / 100).ToString(), System.Environment.NewLine);
                            break;
                        case 6:
                            message.Msg += string.Format("Stawka VAT: A = {0}{1}", V0 == 25500 ? "NP" : V0 == 10000 ? "ZW" : (V0 / 100).ToString(), System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: B = {0}{1}", V1 == 25500 ? "NP" : V1 == 10000 ? "ZW" : (V1 / 100).ToString(), System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: C = {0}{1}", V2 == 25500 ? "NP" : V2 == 10000 ? "ZW" : (V2 / 100).ToString(), System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: D = {0}{1}", V3 == 25500 ? "NP" : V3 == 10000 ? "ZW" : (V3 / 100).ToString(), System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: E = {0}{1}", V4 == 25500 ? "NP" : V4 == 10000 ? "ZW" : (V4 / 100).ToString(), System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: F = {0}{1}", V5 == 25500 ? "NP" : V5 == 10000 ? "ZW" : (V5 / 100).ToString(), System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: G = {0}{1}", V6, System.Environment.NewLine);
                            break;
                        case 5:
                            message.Msg += string.Format("Stawka VAT: A = {0}{1}", V0 == 25500 ? "NP" : V0 == 10000 ? "ZW" : (V0 / 100).ToString(), System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: B = {0}{1}", V1 == 25500 ? "NP" : V1 == 10000 ? "ZW" : (V1 / 100).ToString(), System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: C = {0}{1}", V2 == 25500 ? "NP" : V2 == 10000 ? "ZW" : (V2 / 100).ToString(), System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: D = {0}{1}", V3 == 25500 ? "NP" : V3 == 10000 ? "ZW" : (V3 / 100).ToString(), System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: E = {0}{1}", V4 == 25500 ? "NP" : V4 == 10000 ? "ZW" : (V4 / 100).ToString(), System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: F = {0}{1}", V5, System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: G = {0}{1}", V6, System.Environment.NewLine);
                            break;
                        case 4:
                            message.Msg += string.Format("Stawka VAT: A = {0}{1}", V0 == 25500 ? "NP" : V0 == 10000 ? "ZW" : (V0 / 100).ToString(), System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: B = {0}{1}", V1 == 25500 ? "NP" : V1 == 10000 ? "ZW" : (V1 / 100).ToString(), System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: C = {0}{1}", V2 == 25500 ? "NP" : V2 == 10000 ? "ZW" : (V2 / 100).ToString(), System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: D = {0}{1}", V3 == 25500 ? "NP" : V3 == 10000 ? "ZW" : (V3 / 100).ToString(), System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: E = {0}{1}", V4, System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: F = {0}{1}", V5, System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: G = {0}{1}", V6, System.Environment.NewLine);
                            break;
                        case 3:
                            message.Msg += string.Format("Stawka VAT: A = {0}{1}", V0 == 25500 ? "NP" : V0 == 10000 ? "ZW" : (V0 / 100).ToString(), System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: B = {0}{1}", V1 == 25500 ? "NP" : V1 == 10000 ? "ZW" : (V1 / 100).ToString(), System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: C = {0}{1}", V2 == 25500 ? "NP" : V2 == 10000 ? "ZW" : (V2 / 100).ToString(), System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: D = {0}{1}", V3, System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: E = {0}{1}", V4, System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: F = {0}{1}", V5, System.Environment.NewLine);
                            message.Msg += string.Format("Stawka VAT: G = {0}{1}", V6, System.Environment.NewLine);
                            break;
                        default:
                            // A count outside 3 to 7 prints no rates, only the success text, and
                            // Error stays false.
                            message.Msg += "Polaczenie zostało nawiązane poprawnie";
                            break;
                    }
                }
                // Closes the session whether or not the VAT test ran; its status is not checked,
                // so the message stays as built.
                Tools.Elzab.CommunicationEnd();
            }
            else
            {
                // CommunicationEnd is called only on the success path of this method, not
                // here.
                Tools.Elzab.pErrMessage(result, errMsg);

                message = new Message()
                {
                    Error = true,
                    Msg = errMsg.ToString()
                };
            }

            return message;
        }
    }
}
