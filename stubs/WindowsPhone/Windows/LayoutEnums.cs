// Stand-in for Silverlight enums of System.Windows that the app's XAML and code name.
namespace System.Windows
{
    public enum VerticalAlignment { Top, Center, Bottom, Stretch }

    public enum TextWrapping { NoWrap = 1, Wrap = 2 }
}
