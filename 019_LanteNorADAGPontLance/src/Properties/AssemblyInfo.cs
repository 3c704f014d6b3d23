using System.Runtime.CompilerServices;

// The tests and the example follow the program's own path (the application, the tables, the export).
[assembly: InternalsVisibleTo("019_LanteNorADAGPontLance.Tests")]
[assembly: InternalsVisibleTo("LanteNor.ADAGPontLance.Example")]
