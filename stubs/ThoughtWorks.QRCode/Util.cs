// Stand-in for ThoughtWorks.QRCode: this namespace is imported by the project but none of its
// types is used; a namespace only exists in an assembly through a type, hence the marker.
namespace ThoughtWorks.QRCode.Codec.Util
{
    internal static class NamespaceMarker
    {
    }
}
