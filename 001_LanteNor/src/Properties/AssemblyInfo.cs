using System.Runtime.CompilerServices;

// The exporters, the tower's host side and the section stream are made by the host's own half of the bridge
// (native, not here); its stand-in and the tests make them instead.
[assembly: InternalsVisibleTo("HostStandIn")]
[assembly: InternalsVisibleTo("001_LanteNor.Tests")]
