using System.Runtime.CompilerServices;

// The tests drive the tool's internal windows as the host's user would.
[assembly: InternalsVisibleTo("029_AdvanceShape.Tests")]
