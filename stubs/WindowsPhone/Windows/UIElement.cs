// Stand-in for Silverlight's System.Windows.UIElement and FrameworkElement: plain elements with their properties, parent, children and events; no layout.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

namespace System.Windows
{
    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    /// <summary>
    /// Has no OriginalSource, unlike Silverlight's RoutedEventArgs.
    /// </summary>
    public class RoutedEventArgs : EventArgs
    {
    }

    public abstract class UIElement : DependencyObject
    {
        public Visibility Visibility { get { return Get<Visibility>(); } set { Set(value); } }
        public double Opacity { get { return Get(1.0); } set { Set(value); } }
        public Projection Projection { get { return Get<Projection>(); } set { Set(value); } }
        public Transform RenderTransform { get { return Get<Transform>(); } set { Set(value); } }

        public event EventHandler<GestureEventArgs> Tap;
        public event KeyEventHandler KeyUp;
        public event RoutedEventHandler GotFocus;
        public event RoutedEventHandler LostFocus;

        /// <summary>The element holding this one (panel, content, item container, template owner).</summary>
        internal UIElement ParentElement { get; set; }

        internal bool IsLoaded { get; set; }

        /// <summary>What the element shows: its children, content, generated items or template.</summary>
        internal virtual IEnumerable<UIElement> VisualChildren
        {
            get { return Enumerable.Empty<UIElement>(); }
        }

        internal IEnumerable<UIElement> Ancestors()
        {
            for (UIElement e = this; e != null; e = e.ParentElement)
                yield return e;
        }

        /// <summary>Raises a routed event from this element up through its parents.</summary>
        internal void RaiseTap(GestureEventArgs e)
        {
            // Every ancestor's handler runs here, even after one marks the args handled; on the
            // phone a handled Tap or KeyUp stops reaching handlers further up unless they
            // registered for handled events. RaiseKey does the same.
            foreach (UIElement el in Ancestors())
                if (el.Tap != null)
                    el.Tap(el, e);
        }

        internal void RaiseKey(KeyEventArgs e)
        {
            foreach (UIElement el in Ancestors())
                if (el.KeyUp != null)
                    el.KeyUp(el, e);
        }

        internal void RaiseFocus(bool got)
        {
            var e = new RoutedEventArgs();
            foreach (UIElement el in Ancestors())
            {
                RoutedEventHandler handler = got ? el.GotFocus : el.LostFocus;
                if (handler != null)
                    handler(el, e);
            }
        }

        internal static void Attach(UIElement parent, UIElement child)
        {
            if (child != null)
                child.ParentElement = parent;
        }

        /// <summary>Takes a child out of the tree; a loaded subtree is unloaded (it hears Loaded again when it returns).</summary>
        internal static void Detach(UIElement child)
        {
            if (child == null)
                return;
            child.ParentElement = null;
            child.Unload();
        }

        internal void Unload()
        {
            if (!IsLoaded)
                return;
            IsLoaded = false;
            foreach (UIElement c in VisualChildren.ToList())
                c.Unload();
        }
    }

    public class FrameworkElement : UIElement
    {
        private ResourceDictionary _resources;

        public string Name { get; set; }
        public object Tag { get { return Get<object>(); } set { Set(value); } }
        public double Width { get { return Get(double.NaN); } set { Set(value); } }
        public double Height { get { return Get(double.NaN); } set { Set(value); } }

        /// <summary>No layout runs: an element is as wide as it was told, else 0.</summary>
        public double ActualWidth { get { return double.IsNaN(Width) ? 0 : Width; } }
        public double ActualHeight { get { return double.IsNaN(Height) ? 0 : Height; } }

        public Thickness Margin { get { return Get<Thickness>(); } set { Set(value); } }
        public HorizontalAlignment HorizontalAlignment { get { return Get(HorizontalAlignment.Stretch); } set { Set(value); } }
        public VerticalAlignment VerticalAlignment { get { return Get(VerticalAlignment.Stretch); } set { Set(value); } }
        public Style Style { get { return Get<Style>(); } set { Set(value); } }

        public ResourceDictionary Resources
        {
            get { return _resources ?? (_resources = new ResourceDictionary()); }
            set { _resources = value; }
        }

        /// <summary>Inherited: an element without its own DataContext takes its parent's.</summary>
        public object DataContext
        {
            get
            {
                object value;
                if (TryGetValue("DataContext", typeof(object), out value))
                    return value;
                FrameworkElement parent = ParentElement as FrameworkElement;
                return parent == null ? null : parent.DataContext;
            }
            set { Set(value); }
        }

        public event RoutedEventHandler Loaded;

        public object FindName(string name)
        {
            foreach (UIElement e in Ancestors())
                if (e.NameScope != null)
                    return e.NameScope.Find(name);
            return null;
        }

        internal override object GetBindingContext(string property)
        {
            if (property != "DataContext")
                return DataContext;
            FrameworkElement parent = ParentElement as FrameworkElement;
            return parent == null ? null : parent.DataContext;
        }

        internal void OnLoaded()
        {
            if (Loaded != null)
                Loaded(this, new RoutedEventArgs());
        }
    }
}
