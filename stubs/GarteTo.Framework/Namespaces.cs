// Stand-in for namespaces of the GarteTo Framework that the samples import but whose types they
// don't use: each holds only this marker, so that the imports resolve.
namespace GarteTo.Framework.Collections { internal sealed class ImportedNamespace { } }
namespace GarteTo.Framework.ComponentModel { internal sealed class ImportedNamespace { } }
namespace GarteTo.Framework.ComponentModel.Design { internal sealed class ImportedNamespace { } }
namespace GarteTo.Framework.Design { internal sealed class ImportedNamespace { } }
namespace GarteTo.Framework.Drawing.Design { internal sealed class ImportedNamespace { } }
namespace GarteTo.Framework.Environment { internal sealed class ImportedNamespace { } }
namespace GarteTo.Framework.UI { internal sealed class ImportedNamespace { } }
