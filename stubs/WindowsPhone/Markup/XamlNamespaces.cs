// Stand-in for the XAML namespaces of Silverlight's parser, shared by the runtime loader and the build's generator (stubs/XamlGenerator).
namespace System.Windows.Markup
{
    internal static class XamlNamespaces
    {
        internal const string Presentation = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        internal const string Silverlight = "http://schemas.microsoft.com/client/2007";
        internal const string X = "http://schemas.microsoft.com/winfx/2006/xaml";
        internal const string ClrPrefix = "clr-namespace:";

        /// <summary>The CLR namespaces behind the presentation XML namespace, searched in this order.</summary>
        internal static readonly string[] Clr =
        {
            "System.Windows", "System.Windows.Controls", "System.Windows.Controls.Primitives", "System.Windows.Shapes",
            "System.Windows.Media", "System.Windows.Media.Imaging", "System.Windows.Media.Animation", "System.Windows.Data",
            "System.Windows.Navigation", "System.Windows.Documents", "System.Windows.Input"
        };
    }
}
