using System.Runtime.CompilerServices;

// PubModule は internal のまま ImportExport から呼ばれる
[assembly: InternalsVisibleTo("ImportExport")]
