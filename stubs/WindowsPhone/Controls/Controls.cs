// Stand-in for Silverlight's System.Windows.Controls elements (controls, panels, text, image): properties, children and events, no layout.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

namespace System.Windows.Controls
{
    /// <summary>
    /// The numbers are swapped against Silverlight, where Horizontal is 0 and Vertical is 1. Here
    /// default(Orientation) is Vertical, which matches StackPanel's Silverlight default.
    /// </summary>
    public enum Orientation { Vertical = 0, Horizontal = 1 }

    public class Control : FrameworkElement
    {
        private FrameworkElement _templateRoot;

        public Brush Background { get { return Get<Brush>(); } set { Set(value); } }
        public Brush Foreground { get { return Get<Brush>(); } set { Set(value); } }
        public FontFamily FontFamily { get { return Get<FontFamily>(); } set { Set(value); } }
        public double FontSize { get { return Get(20.0); } set { Set(value); } }
        public bool IsEnabled { get { return Get(true); } set { Set(value); } }

        /// <summary>A control given a template shows the template's elements (built for it, so they can be tapped) instead of its content.</summary>
        public ControlTemplate Template
        {
            get { return Get<ControlTemplate>(); }
            set
            {
                Set(value);
                Detach(_templateRoot);
                _templateRoot = null;
            }
        }

        public bool Focus()
        {
            // Only IsEnabled is checked here. Silverlight's Focus also returns false when the
            // control is not in the visual tree or has IsTabStop set to false.
            if (!IsEnabled)
                return false;
            FocusManager.MoveTo(this);
            return true;
        }

        internal sealed override IEnumerable<UIElement> VisualChildren
        {
            get
            {
                if (Template == null)
                    return ContentChildren;
                if (_templateRoot == null)
                {
                    // The template is built on the first read of VisualChildren, with no
                    // ApplyTemplate or OnApplyTemplate step. Silverlight instead builds it in
                    // ApplyTemplate and then calls OnApplyTemplate.
                    _templateRoot = Template.Build();
                    Attach(this, _templateRoot);
                }
                return _templateRoot == null ? Enumerable.Empty<UIElement>() : new UIElement[] { _templateRoot };
            }
        }

        internal virtual IEnumerable<UIElement> ContentChildren
        {
            get { return Enumerable.Empty<UIElement>(); }
        }
    }

    public sealed class ControlTemplate : FrameworkTemplate
    {
        public Type TargetType { get; set; }
    }

    [ContentProperty("Content")]
    public class ContentControl : Control
    {
        private UIElement _contentVisual;
        private object _contentVisualFor;

        public object Content
        {
            get { return Get<object>(); }
            set
            {
                if (Content is UIElement && !ReferenceEquals(Content, value))
                    Detach((UIElement)Content);
                Set(value);
                if (value is UIElement)
                    Attach(this, (UIElement)value);
            }
        }

        public DataTemplate ContentTemplate { get { return Get<DataTemplate>(); } set { Set(value); } }

        /// <summary>Content that is an element shows as is; other content shows through ContentTemplate, with the content as DataContext.</summary>
        internal override IEnumerable<UIElement> ContentChildren
        {
            get
            {
                object content = Content;
                if (!ReferenceEquals(content, _contentVisualFor))
                {
                    if (!(_contentVisualFor is UIElement))
                        Detach(_contentVisual);
                    _contentVisualFor = content;
                    _contentVisual = content as UIElement;
                    if (_contentVisual == null && content != null && ContentTemplate != null)
                    {
                        FrameworkElement root = ContentTemplate.Build();
                        if (root != null)
                            root.DataContext = content;
                        _contentVisual = root;
                    }
                    Attach(this, _contentVisual);
                }
                return _contentVisual == null ? Enumerable.Empty<UIElement>() : new[] { _contentVisual };
            }
        }
    }

    /// <summary>Shows an item (or, in a template, the templated control's content).</summary>
    public class ContentPresenter : ContentControl
    {
    }

    [ContentProperty("Content")]
    public class UserControl : Control
    {
        public UIElement Content
        {
            get { return Get<UIElement>(); }
            set
            {
                Detach(Content);
                Set(value);
                Attach(this, value);
            }
        }

        internal override IEnumerable<UIElement> ContentChildren
        {
            get { return Content == null ? Enumerable.Empty<UIElement>() : new[] { Content }; }
        }
    }

    public sealed class UIElementCollection : Collection<UIElement>
    {
        private readonly UIElement _owner;

        internal UIElementCollection(UIElement owner)
        {
            _owner = owner;
        }

        protected override void InsertItem(int index, UIElement item)
        {
            base.InsertItem(index, item);
            UIElement.Attach(_owner, item);
        }

        protected override void SetItem(int index, UIElement item)
        {
            UIElement.Detach(this[index]);
            base.SetItem(index, item);
            UIElement.Attach(_owner, item);
        }

        protected override void RemoveItem(int index)
        {
            UIElement.Detach(this[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (UIElement item in this)
                UIElement.Detach(item);
            base.ClearItems();
        }
    }

    [ContentProperty("Children")]
    public abstract class Panel : FrameworkElement
    {
        private readonly UIElementCollection _children;

        protected Panel()
        {
            _children = new UIElementCollection(this);
        }

        public UIElementCollection Children
        {
            get { return _children; }
        }

        public Brush Background { get { return Get<Brush>(); } set { Set(value); } }

        internal override IEnumerable<UIElement> VisualChildren
        {
            get { return _children; }
        }
    }

    public sealed class RowDefinition : DependencyObject
    {
    }

    public sealed class ColumnDefinition : DependencyObject
    {
    }

    public class Grid : Panel
    {
        private readonly Collection<RowDefinition> _rows = new Collection<RowDefinition>();
        private readonly Collection<ColumnDefinition> _columns = new Collection<ColumnDefinition>();

        /// <summary>
        /// Rows and columns are plain collections of empty definitions, with no Height or Width as
        /// Silverlight's have. Grid.Row and the other attached values are only stored, since there
        /// is no layout.
        /// </summary>
        public Collection<RowDefinition> RowDefinitions { get { return _rows; } }
        public Collection<ColumnDefinition> ColumnDefinitions { get { return _columns; } }

        public static void SetRow(FrameworkElement element, int value) { element.SetStored("Grid.Row", value); }
        public static void SetColumn(FrameworkElement element, int value) { element.SetStored("Grid.Column", value); }
        public static void SetRowSpan(FrameworkElement element, int value) { element.SetStored("Grid.RowSpan", value); }
        public static void SetColumnSpan(FrameworkElement element, int value) { element.SetStored("Grid.ColumnSpan", value); }
    }

    public class Canvas : Panel
    {
        public static void SetLeft(UIElement element, double value) { element.SetStored("Canvas.Left", value); }
        public static void SetTop(UIElement element, double value) { element.SetStored("Canvas.Top", value); }
    }

    public class StackPanel : Panel
    {
        public Orientation Orientation { get { return Get<Orientation>(); } set { Set(value); } }
    }

    [ContentProperty("Child")]
    public sealed class Border : FrameworkElement
    {
        public UIElement Child
        {
            get { return Get<UIElement>(); }
            set
            {
                Detach(Child);
                Set(value);
                Attach(this, value);
            }
        }

        public Brush Background { get { return Get<Brush>(); } set { Set(value); } }

        internal override IEnumerable<UIElement> VisualChildren
        {
            get { return Child == null ? Enumerable.Empty<UIElement>() : new[] { Child }; }
        }
    }

    public sealed class Image : FrameworkElement
    {
        public ImageSource Source { get { return Get<ImageSource>(); } set { Set(value); } }
        public Stretch Stretch { get { return Get(Stretch.Uniform); } set { Set(value); } }
    }

    [ContentProperty("Text")]
    public sealed class TextBlock : FrameworkElement
    {
        /// <summary>Never null: a null value (or a binding to null) reads as empty, as in Silverlight.</summary>
        public string Text { get { return Get(string.Empty) ?? string.Empty; } set { Set(value); } }
        public TextWrapping TextWrapping { get { return Get(TextWrapping.NoWrap); } set { Set(value); } }
        public double FontSize { get { return Get(20.0); } set { Set(value); } }
        public FontFamily FontFamily { get { return Get<FontFamily>(); } set { Set(value); } }
        public Brush Foreground { get { return Get<Brush>(); } set { Set(value); } }
    }

    public class TextBox : Control
    {
        public string Text { get { return Get(string.Empty); } set { Set(value); } }

        public bool IsReadOnly { get { return Get<bool>(); } set { Set(value); } }
        public bool AcceptsReturn { get { return Get<bool>(); } set { Set(value); } }
        public TextWrapping TextWrapping { get { return Get(TextWrapping.NoWrap); } set { Set(value); } }
    }

    /// <summary>Stand-in for the WindowsPhoneWatermarkTextBoxControl assembly's text box that shows a hint while empty.</summary>
    public class WatermarkTextBox : TextBox
    {
    }

    public sealed class PasswordBox : Control
    {
        public string Password { get { return Get(string.Empty); } set { Set(value); } }
    }

    public class Button : Primitives.ButtonBase
    {
    }

    public class CheckBox : Primitives.ToggleButton
    {
    }
}
