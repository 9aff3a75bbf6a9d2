// Stand-in for the control processor's SIMPL+ runtime: the namespaces that the module's `using`
// lines name and that hold nothing it calls. An empty namespace leaves no trace in a compiled
// library, so the module's project compiles this file itself.
namespace Crestron.SimplSharp.Net.Http { }
namespace Crestron.SimplSharp.CrestronIO { }
namespace Crestron.SimplSharp.CrestronSockets { }
namespace Crestron.SimplSharpPro.CrestronThread { }
namespace Crestron.SimplSharpPro.Diagnostics { }
namespace Crestron.SimplSharpPro.DeviceSupport { }
namespace HttpsClientkeepalive { }
