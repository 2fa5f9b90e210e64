// Namespaces that files only import (using) and whose types are not part of this build.
namespace hunt.UserCtrl { }
namespace Hunt.Device { }
namespace Hunt.UI { }
namespace Common { }
namespace Telnet { }
namespace WindowsFormsApplication1 { }
namespace FTD2 { }
