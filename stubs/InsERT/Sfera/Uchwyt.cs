// Stand-in for the nexo Sfera handle InsERT.Moria.Sfera.Uchwyt: it hands out the business-object
// managers the code asks for (PodajObiektTypu) and keeps, in memory, the entities they save.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace InsERT.Moria.Sfera
{
    public partial class Uchwyt : IDisposable
    {
        private readonly Dictionary<Type, IList> zbiory = new Dictionary<Type, IList>();

        /// <summary>The saved entities of one type (stand-in store).</summary>
        public List<T> Zbior<T>()
        {
            IList lista;
            if (!zbiory.TryGetValue(typeof(T), out lista))
            {
                lista = new List<T>();
                zbiory[typeof(T)] = lista;
            }
            return (List<T>)lista;
        }

        /// <summary>
        /// The stand-in's implementation of <typeparamref name="T"/>, built on this handle.
        /// </summary>
        public T PodajObiektTypu<T>()
        {
            Type typ = typeof(Uchwyt).Assembly.GetTypes()
                .FirstOrDefault(t => typeof(T).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract);
            if (typ == null)
                throw new NotSupportedException(typeof(T).FullName);
            return (T)Activator.CreateInstance(typ, this);
        }

        public void Dispose()
        {
        }
    }
}
