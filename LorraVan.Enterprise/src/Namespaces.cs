// Namespaces that files of the program import but take no type from. Declaring them here lets those using
// directives resolve; they hold nothing. (Empty namespaces of a referenced assembly are not visible here, so
// LorraVan.SDLib's own list does not cover them.)

namespace LorraVan.Common { }
namespace LorraVan.Controls { }
namespace LorraVan.Data { }
namespace LorraVan.Enterprise.Utils { }
namespace LorraVan.Forms { }
namespace LorraVan.Integration.Implementation { }
namespace LorraVan.Models { }
namespace LorraVan.Operators { }
namespace LorraVan.Properties { }
namespace LorraVan.SDLib.Providers { }
namespace LorraVan.Support.Controls { }
namespace LorraVan.Support.Forms { }
namespace LorraVan.Tools { }
namespace LorraVan.UtilityLib { }
namespace LorraVan.Utils { }
namespace SmartControls.Controls { }
namespace SmartControls.Extensions { }
namespace SmartControls.Forms { }
namespace SmartSdLib { }
namespace SmartUtils { }
namespace SmartUtils.Data { }
namespace SmartUtils.Logging { }
namespace SmartUtils.Support { }
