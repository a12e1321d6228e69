// Stand-in for namespaces of the GarteTo Reporting library that the samples import but whose types
// they don't use: each holds only this marker, so that the imports resolve.
namespace GarteTo.Reporting.Data { internal sealed class ImportedNamespace { } }
