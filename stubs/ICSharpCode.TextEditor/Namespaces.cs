// Stand-in for ICSharpCode.TextEditor, written from the program's callers: the files import these namespaces
// (using directives) but call none of their types, so each namespace holds only an internal marker.
namespace ICSharpCode.TextEditor
{
    /// <summary>
    /// Marker that keeps the imported namespace present.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace ICSharpCode.TextEditor.Actions
{
    /// <summary>
    /// Marker that keeps the imported namespace present.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace ICSharpCode.TextEditor.Document
{
    /// <summary>
    /// Marker that keeps the imported namespace present.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace ICSharpCode.TextEditor.Util
{
    /// <summary>
    /// Marker that keeps the imported namespace present.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace ICSharpCode.TextEditor.Gui.CompletionWindow
{
    /// <summary>
    /// Marker that keeps the imported namespace present.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace ICSharpCode.TextEditor.Gui.InsightWindow
{
    /// <summary>
    /// Marker that keeps the imported namespace present.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace ICSharpCode.TextEditor.Src.Gui.InsightWindow
{
    /// <summary>
    /// Marker that keeps the imported namespace present.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
