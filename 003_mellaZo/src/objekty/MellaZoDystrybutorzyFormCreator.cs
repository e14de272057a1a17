/*
 * Implements IDystrybutorzyFormCreator by returning an a2c_dystrybutorzy form built from the
 * connection string, settings id and event log.
 */
using emoToolKit.formatki.ListaPlikow;
using calbetro.Core.Helpers;
using System;
using System.Windows.Forms;

namespace mellaZo.objekty {
	class MellaZoDystrybutorzyFormCreator : IDystrybutorzyFormCreator
	{
        public Form CreateDystrybutorzyForm(string ConnStr, Int32 IdUstawien, EventLogHelper evLog)
        {
            // IdUstawien is stored in the form's sklep field, and both fields are set only after
            // the constructor runs.
            return new Formatki.Cennik.a2c_dystrybutorzy(ConnStr) { sklep = IdUstawien, evLog = evLog };
        }
    }
}
