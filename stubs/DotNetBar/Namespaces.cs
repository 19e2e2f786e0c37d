// Stand-in for the DotNetBar namespaces that 006 names in using lines but takes no type from
// (DevComponents.DotNetBar.Ribbon, .Rendering, .SuperGrid, .Validator, DevComponents.AdvTree,
// DevComponents.Editors.DateTimeAdv): one internal marker each, so that the namespace exists.
namespace DevComponents.DotNetBar.Ribbon { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Rendering { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.SuperGrid { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Validator { internal static class NamespaceMarker { } }
namespace DevComponents.AdvTree { internal static class NamespaceMarker { } }
namespace DevComponents.Editors.DateTimeAdv { internal static class NamespaceMarker { } }
