// Stand-in for Silverlight's ResourceDictionary, Style and the DataTemplate/ControlTemplate base: templates keep their XAML and build it per use.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Markup;
using System.Xml.Linq;

namespace System.Windows
{
    public class ResourceDictionary
    {
        private readonly Dictionary<object, object> _entries = new Dictionary<object, object>();
        private readonly Collection<ResourceDictionary> _merged = new Collection<ResourceDictionary>();

        public Collection<ResourceDictionary> MergedDictionaries
        {
            get { return _merged; }
        }

        /// <summary>A missing key gives null, as on the phone; merged dictionaries are searched last first.</summary>
        public object this[object key]
        {
            get
            {
                object value;
                return TryFind(key, out value) ? value : null;
            }
            set { _entries[key] = value; }
        }

        public void Add(object key, object value)
        {
            _entries.Add(key, value);
        }

        internal bool TryFind(object key, out object value)
        {
            if (_entries.TryGetValue(key, out value))
                return true;
            foreach (ResourceDictionary merged in _merged.Reverse())
                if (merged.TryFind(key, out value))
                    return true;
            return false;
        }
    }

    public sealed class Style
    {
    }

    /// <summary>A template keeps its XAML, with the resources and code-behind around it, and builds it anew for each use.</summary>
    public abstract class FrameworkTemplate : DependencyObject
    {
        internal XElement Content { get; set; }
        internal XamlContext Context { get; set; }

        internal FrameworkElement Build()
        {
            return Content == null ? null : (FrameworkElement)Context.LoadTemplate(Content);
        }
    }

    public class DataTemplate : FrameworkTemplate
    {
    }
}
