// Stand-in for Silverlight's XAML type converters: turns attribute text (and bound values) into the property's type.
using System.Device.Location;
using System.Globalization;
using System.Reflection;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml.Linq;

namespace System.Windows.Markup
{
    internal static class XamlValues
    {
        private static readonly char[] Separators = { ',', ' ' };

        /// <summary>A bound or resource value for a property of the given type; a value that does not fit gives the type's default.</summary>
        internal static object ConvertValue(object value, Type type)
        {
            if (value == null || type == typeof(object) || type.IsInstanceOfType(value))
                return value ?? (type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null);
            try
            {
                if (value is string)
                    return FromString((string)value, type, null);
                if (type == typeof(string))
                    return Convert.ToString(value, CultureInfo.CurrentCulture);
                if (value is Uri && typeof(ImageSource).IsAssignableFrom(type))
                    return new BitmapImage((Uri)value);
                Type target = Nullable.GetUnderlyingType(type) ?? type;
                if (target.IsEnum)
                    return Enum.ToObject(target, value);
                if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
                    return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is XamlParseException || ex is OverflowException)
            {
            }
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        internal static object FromString(string text, Type type, XElement context)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target == typeof(string) || target == typeof(object))
                return text;
            if (target.IsEnum)
                return Enum.Parse(target, text, true);
            if (target == typeof(double))
                return text == "Auto" ? double.NaN : double.Parse(text, CultureInfo.InvariantCulture);
            if (target.IsPrimitive)
                return Convert.ChangeType(text, target, CultureInfo.InvariantCulture);
            if (target == typeof(Thickness))
            {
                double[] n = Numbers(text);
                return n.Length == 1 ? new Thickness(n[0]) : n.Length == 2 ? new Thickness(n[0], n[1], n[0], n[1]) : new Thickness(n[0], n[1], n[2], n[3]);
            }
            if (target == typeof(Size))
                return new Size(Numbers(text)[0], Numbers(text)[1]);
            if (typeof(Brush).IsAssignableFrom(target))
                return new SolidColorBrush(ParseColor(text));
            if (target == typeof(Uri))
                return new Uri(text, UriKind.RelativeOrAbsolute);
            if (typeof(ImageSource).IsAssignableFrom(target))
                return new BitmapImage(new Uri(text, UriKind.RelativeOrAbsolute));
            if (target == typeof(Type))
                return XamlContext.ResolveTypeName(text, context);
            if (target == typeof(GeoCoordinate))
                return new GeoCoordinate(Numbers(text)[0], Numbers(text)[1]);
            ConstructorInfo fromText = target.GetConstructor(new[] { typeof(string) });
            if (fromText != null)
                return fromText.Invoke(new object[] { text });
            throw new XamlParseException("Cannot convert '" + text + "' to " + target.Name);
        }

        private static double[] Numbers(string text)
        {
            return Array.ConvertAll(text.Split(Separators, StringSplitOptions.RemoveEmptyEntries), s => double.Parse(s, CultureInfo.InvariantCulture));
        }

        /// <summary>#AARRGGBB, #RRGGBB or a colour name.</summary>
        internal static Color ParseColor(string text)
        {
            text = text.Trim();
            if (!text.StartsWith("#", StringComparison.Ordinal))
            {
                // Names are looked up among System.Drawing's known colours. These include system
                // colour names such as "Control" or "WindowText", which Silverlight's XAML
                // rejects.
                Drawing.Color named = Drawing.Color.FromName(text);
                if (!named.IsKnownColor)
                    throw new XamlParseException("Unknown colour " + text);
                return Color.FromArgb(named.A, named.R, named.G, named.B);
            }
            string hex = text.Substring(1);
            uint argb = uint.Parse(hex.Length == 6 ? "FF" + hex : hex, NumberStyles.HexNumber);
            return Color.FromArgb((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb);
        }
    }
}
