using System.Runtime.CompilerServices;

// Die Tests (tests/VenToolWin.Tests) prüfen die internen Klassen DataTableCS und DataTableTube.
[assembly: InternalsVisibleTo("VenToolWin.Tests")]
