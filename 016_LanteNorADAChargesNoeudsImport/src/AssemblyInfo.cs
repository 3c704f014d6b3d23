using System.Runtime.CompilerServices;

// The native host creates the controller and the form (internal); its stand-in and the tests do the same.
[assembly: InternalsVisibleTo("HostStandIn")]
[assembly: InternalsVisibleTo("016_LanteNorADAChargesNoeudsImport.Tests")]
