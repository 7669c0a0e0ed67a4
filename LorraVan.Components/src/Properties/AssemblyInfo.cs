using System.Runtime.CompilerServices;

// The tests drive the list views' CSV writer without the save dialog.
[assembly: InternalsVisibleTo("LorraVan.Tests")]
