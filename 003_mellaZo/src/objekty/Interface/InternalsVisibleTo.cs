// The adapters and their factory are internal; the test project reaches them.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("mellaZo.Tests")]
