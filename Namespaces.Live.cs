// Namespaces that the live form files only import (using) and whose types are not part of this build.
namespace ManagedCMS2 { }
namespace Tim_SocketDLL { }
namespace hunt.mgr { }
