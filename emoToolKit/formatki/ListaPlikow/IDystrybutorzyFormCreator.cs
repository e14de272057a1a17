using System;
using System.Windows.Forms;
using calbetro.Core.Helpers;

namespace emoToolKit.formatki.ListaPlikow
{
    /// <summary>Makes the calling program's distributors form (unshown) for the file list's "Dystrybutorzy" button.</summary>
    public partial interface IDystrybutorzyFormCreator
    {
        Form CreateDystrybutorzyForm(string ConnStr, Int32 IdUstawien, EventLogHelper evLog);
    }
}
