using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("NAVnet4.Tests")]
