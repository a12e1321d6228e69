// Stand-in for the GarteTo Instrumentation namespaces that the samples import without using a
// type from them: each holds one internal marker so that the namespace exists.
namespace GarteTo.Instrumentation { internal static class NamespaceMarker { } }
namespace GarteTo.Instrumentation.Arcs { internal static class NamespaceMarker { } }
namespace GarteTo.Instrumentation.Auxiliary { internal static class NamespaceMarker { } }
namespace GarteTo.Instrumentation.Controls { internal static class NamespaceMarker { } }
namespace GarteTo.Instrumentation.Expressions { internal static class NamespaceMarker { } }
namespace GarteTo.Instrumentation.NonVisual { internal static class NamespaceMarker { } }
namespace GarteTo.Instrumentation.Printing { internal static class NamespaceMarker { } }
namespace GarteTo.Instrumentation.Resizing { internal static class NamespaceMarker { } }
namespace GarteTo.Instrumentation.Serialization { internal static class NamespaceMarker { } }
namespace GarteTo.Instrumentation.Model.Interaction { internal static class NamespaceMarker { } }
namespace GarteTo.Instrumentation.Model.Expressions { internal static class NamespaceMarker { } }
