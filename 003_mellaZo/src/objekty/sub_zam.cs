/*
 * Groups an invoice number, a date and a list of sub_linia lines with running net and gross
 * totals. The totals are not derived from Linie. Callers build them by calling ResSuma and then
 * AddSuma or AddSumaBrutto once per line, so replacing or editing Linie leaves Suma and SumaBrutto
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace mellaZo.objekty
{
    class sub_zam
    {
        string faktura;
        DateTime data;
        List<sub_linia> linie;
        decimal suma = 0.0m;
        decimal sumaBrutto = 0.0m;

        public string Faktura
        {
            get { return faktura; }
            set { faktura = value; }
        }

        public DateTime Data
        {
            get { return data; }
            set { data = value; }
        }

        public List<sub_linia> Linie
        {
            get { return linie; }
            set { linie = value; }
        }

        public decimal Suma
        {
            get { return suma; }
        }

        public decimal SumaBrutto
        {
            get { return sumaBrutto; }
        }

        /// <summary>
        /// Clears both totals together, so that adding the lines again does not count earlier
        /// amounts twice.
        /// </summary>
        public void ResSuma()
        {
            suma = 0.0m;
            sumaBrutto = 0.0m;
        }

        /// <summary>
        /// Adds to the net total only. The gross total needs its own AddSumaBrutto call.
        /// </summary>
        public void AddSuma(decimal _sumajednostkowa)
        {
            suma += _sumajednostkowa;
        }

        public void AddSumaBrutto(decimal _sumajednostkowa)
        {
            sumaBrutto += _sumajednostkowa;
        }

        public sub_zam()
        {
            linie = new List<sub_linia>();
        }
    }
}
