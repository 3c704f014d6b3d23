using System.Runtime.CompilerServices;

// The model classes are internal; the part's tests reach them.
[assembly: InternalsVisibleTo("020_LanteNor.Tests")]
