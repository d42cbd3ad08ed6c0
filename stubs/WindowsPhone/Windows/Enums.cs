// Stand-in for Silverlight layout enums (System.Windows).
namespace System.Windows
{
    public enum Visibility { Visible, Collapsed }

    public enum HorizontalAlignment { Left, Center, Right, Stretch }
}
