/*
 * Looks up a nexo assortment group by exact name and creates one when none matches, returning the
 * outcome as a Status. Conn must be a Uchwyt handle; a failed cast or any API exception is caught
 * and reported as Result false with the exception message. On success CategoryId holds the group
 * id, and Message is set only when a group was created.
 */
using System;
using System.Linq;
using InsERT.Moria.Asortymenty;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;

namespace lormeVan.Set.Kategoria
{
    /// <summary>
    /// A shop category as a nexo assortment group: found by its name, created when missing.
    /// </summary>
    public static partial class NexoGrupa
    {
        public partial class Category
        {
            public object Conn { get; set; }
            public string Name { get; set; }
        }

        public partial class Status
        {
            public bool Result { get; set; }
            public string Message { get; set; }
            public int CategoryId { get; set; }
        }

        /// <summary>
        /// The group named cat.Name, created when nexo has none; Result false with the reasons in
        /// Message when it cannot be saved.
        /// </summary>
        public static Status InsertAndUpdate(Category cat)
        {
            Status status = new Status();
            try
            {
                IGrupyAsortymentu grupy = ((Uchwyt)cat.Conn).PodajObiektTypu<IGrupyAsortymentu>();
                // The first group with an equal name is taken, so duplicate names resolve to
                // whichever comes first.
                GrupaAsortymentu grupa = grupy.Dane.Wszystkie().FirstOrDefault(g => g.Nazwa == cat.Name);
                if (grupa == null)
                {
                    using (IGrupaAsortymentu nowa = grupy.Utworz())
                    {
                        nowa.Dane.Nazwa = cat.Name;
                        if (!nowa.Zapisz())
                        {
                            // Message starts null, so the keys of all member errors are joined one
                            // per line starting from empty.
                            foreach (var bl in nowa.Bledy)
                                foreach (var mbl in bl.MemberErrors)
                                    status.Message += mbl.Key?.ToString() + Environment.NewLine;
                            status.Result = false;
                            return status;
                        }
                        // The saved data is kept so its id can still be read at the end, after the
                        // new group is disposed.
                        grupa = nowa.Dane;
                        status.Message = "Dodano grupę " + cat.Name;
                    }
                }
                status.CategoryId = grupa.Id;
                status.Result = true;
            }
            catch (Exception ex)
            {
                status.Result = false;
                status.Message = ex.Message;
            }
            return status;
        }
    }
}
