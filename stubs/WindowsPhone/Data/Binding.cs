// Stand-in for Silverlight's System.Windows.Data bindings: a {Binding} is kept on its element and read through its path when the property is read.
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Windows.Markup;

namespace System.Windows.Data
{
    public enum BindingMode { OneWay = 1, TwoWay = 3 }

    public enum RelativeSourceMode { TemplatedParent = 1, Self = 2 }

    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public class RelativeSource
    {
        public RelativeSource()
        {
        }

        public RelativeSource(RelativeSourceMode mode)
        {
            Mode = mode;
        }

        public RelativeSourceMode Mode { get; set; }
    }

    public sealed class PropertyPath
    {
        public PropertyPath(string path)
        {
            Path = path ?? string.Empty;
        }

        public string Path { get; private set; }
    }

    public class Binding
    {
        private static readonly object Unset = new object();

        public Binding()
        {
            Path = new PropertyPath(string.Empty);
            Mode = BindingMode.OneWay;
        }

        public Binding(string path) : this()
        {
            Path = new PropertyPath(path);
        }

        public PropertyPath Path { get; set; }
        public BindingMode Mode { get; set; }
        public IValueConverter Converter { get; set; }
        public object ConverterParameter { get; set; }
        public CultureInfo ConverterCulture { get; set; }
        public string ElementName { get; set; }
        public object Source { get; set; }
        public RelativeSource RelativeSource { get; set; }
        public string StringFormat { get; set; }
        public object FallbackValue { get; set; }
        public object TargetNullValue { get; set; }

        internal object Evaluate(DependencyObject target, string property, Type type)
        {
            object value = Walk(FindSource(target, property), Steps(), Steps().Length);
            if (value == Unset)
                return XamlValues.ConvertValue(FallbackValue, type);
            if (Converter != null)
                value = Converter.Convert(value, type, ConverterParameter, ConverterCulture ?? CultureInfo.CurrentCulture);
            if (value == null && TargetNullValue != null)
                value = TargetNullValue;
            if (StringFormat != null && value != null)
                value = string.Format(CultureInfo.CurrentCulture, StringFormat.Contains("{") ? StringFormat : "{0:" + StringFormat + "}", value);
            return XamlValues.ConvertValue(value, type);
        }

        /// <summary>TwoWay: writes a value set on the element back to the source's property.</summary>
        internal bool TryUpdateSource(DependencyObject target, string property, object value)
        {
            string[] steps = Steps();
            if (steps.Length == 0)
                return false;
            object owner = Walk(FindSource(target, property), steps, steps.Length - 1);
            PropertyInfo info = owner == null || owner == Unset ? null : owner.GetType().GetProperty(steps[steps.Length - 1]);
            if (info == null || !info.CanWrite)
                return false;
            if (Converter != null)
                value = Converter.ConvertBack(value, info.PropertyType, ConverterParameter, ConverterCulture ?? CultureInfo.CurrentCulture);
            info.SetValue(owner, XamlValues.ConvertValue(value, info.PropertyType));
            return true;
        }

        private object FindSource(DependencyObject target, string property)
        {
            if (Source != null)
                return Source;
            if (ElementName != null)
                return target is FrameworkElement ? ((FrameworkElement)target).FindName(ElementName) : null;
            if (RelativeSource != null)
                return RelativeSource.Mode == RelativeSourceMode.Self ? target : target.TemplatedParent;
            return target.GetBindingContext(property);
        }

        private string[] Steps()
        {
            return Path.Path.Replace("[", ".[").Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static object Walk(object source, string[] steps, int count)
        {
            object current = source;
            for (int i = 0; i < count; i++)
            {
                string step = steps[i].Trim();
                if (current == null)
                    return Unset;
                if (step.StartsWith("[", StringComparison.Ordinal))
                {
                    string key = step.Trim('[', ']');
                    int index;
                    if (current is IList && int.TryParse(key, out index))
                        current = index < ((IList)current).Count ? ((IList)current)[index] : Unset;
                    else if (current is IDictionary)
                        current = ((IDictionary)current)[key];
                    else
                        return Unset;
                    continue;
                }
                PropertyInfo info = current.GetType().GetProperty(step, BindingFlags.Public | BindingFlags.Instance);
                if (info == null)
                    return Unset;
                current = info.GetValue(current);
            }
            return current;
        }
    }
}
