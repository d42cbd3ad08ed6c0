// Stand-in for Silverlight's System.Windows.Media values (image sources, transforms, projections, named colours) and VisualTreeHelper.
using System.Linq;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace System.Windows.Media
{
    public enum Stretch { None = 0, Fill = 1, Uniform = 2, UniformToFill = 3 }

    public static partial class Colors
    {
        public static Color Blue { get { return Color.FromArgb(255, 0, 0, 255); } }
        public static Color LightGray { get { return Color.FromArgb(255, 211, 211, 211); } }
    }

    public abstract class ImageSource : DependencyObject
    {
    }

    public abstract class Transform : DependencyObject
    {
    }

    /// <summary>
    /// Only Rotation is kept here; Silverlight's CompositeTransform also has centre, scale, skew
    /// and translation properties.
    /// </summary>
    public sealed class CompositeTransform : Transform
    {
        public double Rotation { get { return Get<double>(); } set { Set(value); } }
    }

    public abstract class Projection : DependencyObject
    {
    }

    /// <summary>
    /// Only RotationZ is kept here; Silverlight's PlaneProjection also has RotationX, RotationY,
    /// centres of rotation and offsets.
    /// </summary>
    public sealed class PlaneProjection : Projection
    {
        public double RotationZ { get { return Get<double>(); } set { Set(value); } }
    }

    public static class VisualTreeHelper
    {
        /// <summary>A page's child 0 is its content (the root Grid of its XAML).</summary>
        public static DependencyObject GetChild(DependencyObject reference, int childIndex)
        {
            return ((UIElement)reference).VisualChildren.ElementAt(childIndex);
        }
    }
}

namespace System.Windows.Media.Imaging
{
    public abstract class BitmapSource : ImageSource
    {
    }

    /// <summary>An image by its address; nothing is decoded.</summary>
    public sealed class BitmapImage : BitmapSource
    {
        public BitmapImage()
        {
        }

        public BitmapImage(Uri uriSource)
        {
            UriSource = uriSource;
        }

        public Uri UriSource { get; set; }

        public override string ToString()
        {
            return UriSource == null ? string.Empty : UriSource.OriginalString;
        }
    }
}

namespace System.Windows.Shapes
{
    public abstract class Shape : FrameworkElement
    {
        public Brush Fill { get { return Get<Brush>(); } set { Set(value); } }
        public Brush Stroke { get { return Get<Brush>(); } set { Set(value); } }
        public double StrokeThickness { get { return Get(1.0); } set { Set(value); } }
        public Stretch Stretch { get { return Get<Stretch>(); } set { Set(value); } }
    }

    public sealed class Ellipse : Shape
    {
    }

    public sealed class Rectangle : Shape
    {
    }
}
