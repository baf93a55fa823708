// Stand-in for DevComponents DotNetBar: these namespaces are imported by the project but none of
// their types is used; a namespace only exists in an assembly through a type, hence the markers.
namespace DevComponents.DotNetBar.Metro
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevComponents.DotNetBar.Rendering
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevComponents.Editors.ComboItems
{
    internal static class NamespaceMarker
    {
    }
}
