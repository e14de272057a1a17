using System.Runtime.CompilerServices;

// The tests reach the settings store's map matching and value conversion (HelperBase).
[assembly: InternalsVisibleTo("mellaZo.Tests")]
