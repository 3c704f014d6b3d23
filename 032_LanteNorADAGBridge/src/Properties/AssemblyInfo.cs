using System.Runtime.CompilerServices;

// The tests follow the program's own path (the application, its model manager, the export).
[assembly: InternalsVisibleTo("032_LanteNorADAGBridge.Tests")]
