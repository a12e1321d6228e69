// Stand-in for namespaces of the GarteTo Charts library that the samples import but whose types
// they don't use: each holds only this marker, so that the imports resolve. Not the real library.
namespace GarteTo.Charts.Commands { internal sealed class NamespaceMarker { } }
namespace GarteTo.Charts.Data.Bindings { internal sealed class NamespaceMarker { } }
namespace GarteTo.Charts.Design { internal sealed class NamespaceMarker { } }
namespace GarteTo.Charts.Drawing { internal sealed class NamespaceMarker { } }
namespace GarteTo.Charts.Express { internal sealed class NamespaceMarker { } }
