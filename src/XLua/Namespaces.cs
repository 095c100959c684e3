// Namespaces that only the xLua files' using directives name.
namespace Destiny.Core.Notify { }
namespace Destiny.Log { }
namespace Destiny.Network.Common { }
namespace Destiny.Tools { }
namespace Destiny.Utility { }
namespace Assets.Scripts.Download { }
namespace Assets.Scripts.JobSystem { }
namespace Assets.Scripts.Window { }
namespace Hotfix_LT.UI { }
namespace UnityEngine.UI { }
