// Stand-in for Silverlight's System.Windows.DependencyObject: a plain per-object property store that keeps {Binding}s and attached values.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Threading;

namespace System.Windows
{
    public abstract class DependencyObject
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
        private Dictionary<string, Binding> _bindings;

        public Dispatcher Dispatcher
        {
            get { return Deployment.Current.Dispatcher; }
        }

        /// <summary>Names registered by the XAML that built this object (set on the root of each loaded piece of XAML).</summary>
        internal NameScope NameScope { get; set; }

        protected T Get<T>(T defaultValue = default(T), [CallerMemberName] string name = null)
        {
            object value;
            if (!TryGetValue(name, typeof(T), out value))
                return defaultValue;
            return value == null ? default(T) : (T)value;
        }

        protected void Set(object value, [CallerMemberName] string name = null)
        {
            if (_bindings != null)
                _bindings.Remove(name);
            _values[name] = value;
        }

        /// <summary>The value of a property: its binding, evaluated now, else its local value.</summary>
        internal bool TryGetValue(string name, Type type, out object value)
        {
            Binding binding;
            if (_bindings != null && _bindings.TryGetValue(name, out binding))
            {
                value = binding.Evaluate(this, name, type);
                return true;
            }
            return _values.TryGetValue(name, out value);
        }

        internal void SetBinding(string name, Binding binding)
        {
            if (_bindings == null)
                _bindings = new Dictionary<string, Binding>();
            _bindings[name] = binding;
            _values.Remove(name);
        }

        /// <summary>Attached values (Grid.Row, Canvas.Left, ...) and XAML attributes the stand-in does not model.</summary>
        internal void SetStored(string name, object value)
        {
            _values[name] = value;
        }

        /// <summary>The object a binding with no source reads: the inherited DataContext.</summary>
        internal virtual object GetBindingContext(string property)
        {
            return null;
        }
    }
}
