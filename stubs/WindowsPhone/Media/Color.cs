// Stand-in for Silverlight's System.Windows.Media colours, brushes and fonts: plain values, nothing is drawn.
namespace System.Windows.Media
{
    /// <summary>
    /// Unlike Silverlight's Color, whose ToString gives the #AARRGGBB text, this stub keeps the
    /// default struct ToString.
    /// </summary>
    public struct Color
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color { A = a, R = r, G = g, B = b };
        }
    }

    public static partial class Colors
    {
        public static Color Black { get { return Color.FromArgb(255, 0, 0, 0); } }
        public static Color White { get { return Color.FromArgb(255, 255, 255, 255); } }
        public static Color Transparent { get { return Color.FromArgb(0, 255, 255, 255); } }
    }

    public abstract partial class Brush
    {
    }

    public partial class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }

    public partial class LinearGradientBrush : Brush
    {
    }

    public class FontFamily
    {
        public FontFamily(string familyName)
        {
            Source = familyName;
        }

        public string Source { get; private set; }
    }
}
