using System.Runtime.CompilerServices;

// The tests drive the tower model through the same internal controllers the window uses.
[assembly: InternalsVisibleTo("025_LanteNorADAGTower.Tests")]
// The README example of the load tables (example/LoadTablesExample.cs) opens them as the controller does.
[assembly: InternalsVisibleTo("LoadTablesExample")]
