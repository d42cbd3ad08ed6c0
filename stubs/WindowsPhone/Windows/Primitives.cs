// Stand-in for Silverlight's System.Windows value types: plain storage, no layout.
namespace System.Windows
{
    public struct Size
    {
        /// <summary>
        /// A negative width or height is stored as given here, whereas Silverlight's Size throws
        /// ArgumentException for either.
        /// </summary>
        public Size(double width, double height) : this()
        {
            Width = width;
            Height = height;
        }

        public double Width { get; set; }
        public double Height { get; set; }
    }

    public struct Thickness
    {
        public Thickness(double uniform) : this(uniform, uniform, uniform, uniform)
        {
        }

        public Thickness(double left, double top, double right, double bottom) : this()
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public double Left { get; set; }
        public double Top { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }
    }

    public struct Point
    {
        public Point(double x, double y) : this()
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }
    }

    public struct FontStretch { }
    public static class FontStretches { public static FontStretch Normal { get { return new FontStretch(); } } }
    public struct FontStyle { }
    public static class FontStyles { public static FontStyle Normal { get { return new FontStyle(); } } }
    public struct FontWeight { }
    public static class FontWeights { public static FontWeight Normal { get { return new FontWeight(); } } }
}
