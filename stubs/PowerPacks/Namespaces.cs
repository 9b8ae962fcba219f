// Stand-in for Microsoft.VisualBasic.PowerPacks, written from the program's callers: the files import the namespace
// (using directive) but call none of its types (no shapes are used), so it holds only an internal marker.
namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// Marker that keeps the imported namespace present.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
