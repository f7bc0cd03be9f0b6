using System.Runtime.CompilerServices;

// The tests (tests/VenToolWin.Tests) check the internal classes DataTableCS and DataTableTube.
[assembly: InternalsVisibleTo("VenToolWin.Tests")]
