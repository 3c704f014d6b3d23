using System.Runtime.CompilerServices;

// The tests drive the tower model through the same internal controllers the window uses.
[assembly: InternalsVisibleTo("025_LanteNorADAGTower.Tests")]
