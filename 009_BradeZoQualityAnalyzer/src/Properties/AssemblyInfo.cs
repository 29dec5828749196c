using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("BradeZo.QualityAnalyzer.Tests")]
