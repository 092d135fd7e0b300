// Stand-in: namespaces of the outside libraries (the Telerik UI library, the reader SDKs) that
// the files import and use nothing from. Each is declared empty so the using lines compile.
namespace Telerik.WinControls.Data { }
namespace Telerik.WinControls.Primitives { }
namespace Telerik.WinControls.UI.Data { }
namespace Telerik.WinControls.Themes.Fluent { }
namespace OBID { }
namespace OBIDISC4NET { }
namespace OBIDISC4NET_API { }
