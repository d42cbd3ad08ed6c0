// Stand-in for Silverlight namespaces the app's files import without using a type from them (Interactivity, Documents, Ink, Media.Animation).
namespace System.Windows.Interactivity
{
    /// <summary>Blend's behaviours; the app imports the namespace only.</summary>
    public static class Interaction
    {
    }
}

namespace System.Windows.Documents
{
    /// <summary>Text elements; the app imports the namespace only.</summary>
    public abstract class Inline : DependencyObject
    {
    }
}

namespace System.Windows.Ink
{
    /// <summary>Ink strokes; the app imports the namespace only.</summary>
    public sealed class StrokeCollection
    {
    }
}

namespace System.Windows.Media.Animation
{
    /// <summary>Animations; the app imports the namespace only.</summary>
    public sealed class Storyboard : DependencyObject
    {
    }
}
