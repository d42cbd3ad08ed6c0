// Stand-in for Silverlight's System.Windows.Data bindings: a {Binding} is kept on its element and read through its path when the property is read.
using System.Collections;
using System.Reflection;
using System.Windows.Markup;

namespace System.Windows.Data
{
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

        public Binding(string path)
        {
            Path = new PropertyPath(path);
        }

        public PropertyPath Path { get; set; }

        internal object Evaluate(DependencyObject target, string property, Type type)
        {
            object value = Walk(target.GetBindingContext(property), Steps());
            // A path that cannot be followed gives null, which is passed to ConvertValue.
            // Silverlight instead gives the binding's FallbackValue or the property's default
            // value.
            return XamlValues.ConvertValue(value == Unset ? null : value, type);
        }

        private string[] Steps()
        {
            return Path.Path.Replace("[", ".[").Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static object Walk(object source, string[] steps)
        {
            object current = source;
            for (int i = 0; i < steps.Length; i++)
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
