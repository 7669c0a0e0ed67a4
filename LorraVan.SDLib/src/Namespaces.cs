// Namespaces that files of this library and of the application import but take no type from.
// Declaring them here lets those using directives resolve; they hold nothing.

namespace CommonExtensions { }
namespace LorraVan.Support.Extensions { }
namespace LorraVan.SDKeys { }
namespace LorraVan.SDLib.Providers { }
namespace LorraVan.Integration.Implementation { }
namespace LorraVan.Common { }
namespace LorraVan.Controls { }
namespace LorraVan.Data { }
namespace LorraVan.Enterprise.Utils { }
namespace LorraVan.Forms { }
namespace LorraVan.Models { }
namespace LorraVan.Operators { }
namespace LorraVan.Properties { }
namespace LorraVan.Support.Controls { }
namespace LorraVan.Support.Forms { }
namespace LorraVan.Tools { }
namespace LorraVan.UtilityLib { }
namespace LorraVan.Utils { }
namespace SmartControls.Controls { }
namespace SmartControls.Extensions { }
namespace SmartControls.Forms { }
namespace SmartSdLib { }
namespace SmartUtils.Collections { }
namespace SmartUtils.Data { }
namespace SmartUtils.DataObjects { }
namespace SmartUtils.Logging { }
namespace SmartUtils.Permissions { }
namespace SmartUtils.Support { }
