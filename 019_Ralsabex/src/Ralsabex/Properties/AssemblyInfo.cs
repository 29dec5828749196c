using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Ralsabex.Tests")]
