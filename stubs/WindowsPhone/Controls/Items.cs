// Stand-in for Silverlight's items controls (ItemsControl, ListBox, Selector) and buttons: items shown through their ItemTemplate, selection and clicks.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

namespace System.Windows.Controls
{
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class SelectionChangedEventArgs : RoutedEventArgs
    {
        public SelectionChangedEventArgs(IList removedItems, IList addedItems)
        {
            RemovedItems = removedItems;
            AddedItems = addedItems;
        }

        public IList AddedItems { get; private set; }
        public IList RemovedItems { get; private set; }
    }

    public sealed class ItemCollection : Collection<object>
    {
        private readonly UIElement _owner;

        internal ItemCollection(UIElement owner)
        {
            _owner = owner;
        }

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            UIElement.Attach(_owner, item as UIElement);
        }

        protected override void RemoveItem(int index)
        {
            UIElement.Detach(this[index] as UIElement);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (object item in this)
                UIElement.Detach(item as UIElement);
            base.ClearItems();
        }
    }

    [ContentProperty("Items")]
    public class ItemsControl : Control
    {
        private readonly ItemCollection _items;
        private List<object> _generatedFor = new List<object>();
        private List<UIElement> _containers = new List<UIElement>();
        private DataTemplate _generatedWith;

        public ItemsControl()
        {
            _items = new ItemCollection(this);
        }

        public ItemCollection Items
        {
            get { return _items; }
        }

        public IEnumerable ItemsSource
        {
            get { return Get<IEnumerable>(); }
            set
            {
                Set(value);
                OnItemsSourceChanged();
            }
        }

        public DataTemplate ItemTemplate { get { return Get<DataTemplate>(); } set { Set(value); } }

        /// <summary>The items shown: ItemsSource when set, else Items.</summary>
        internal List<object> CurrentItems
        {
            // Items stays in place but is not shown while ItemsSource is set. Silverlight instead
            // throws InvalidOperationException when ItemsSource is set over a non-empty Items, or
            // when Items is changed while ItemsSource is set.
            get { return ItemsSource != null ? ItemsSource.Cast<object>().ToList() : _items.ToList(); }
        }

        /// <summary>One container per item, made anew when the items or the template change.</summary>
        internal List<UIElement> Containers
        {
            get
            {
                List<object> items = CurrentItems;
                if (!ReferenceEquals(_generatedWith, ItemTemplate) || items.Count != _generatedFor.Count
                    || items.Where((item, i) => !ReferenceEquals(item, _generatedFor[i])).Any())
                {
                    foreach (UIElement old in _containers.Where(c => !items.Contains(c)))
                        Detach(old);
                    _generatedFor = items;
                    _generatedWith = ItemTemplate;
                    _containers = items.Select(ContainerFor).ToList();
                    _containers.ForEach(c => Attach(this, c));
                    OnContainersChanged();
                }
                return _containers;
            }
        }

        internal override IEnumerable<UIElement> ContentChildren
        {
            get { return Containers; }
        }

        internal virtual void OnItemsSourceChanged()
        {
        }

        internal virtual void OnContainersChanged()
        {
        }

        internal virtual UIElement ContainerFor(object item)
        {
            if (item is UIElement)
                return (UIElement)item;
            return new ContentPresenter { Content = item, DataContext = item, ContentTemplate = ItemTemplate };
        }
    }

    public class ListBox : Selector
    {
        internal override UIElement ContainerFor(object item)
        {
            // Any element item is used as its own container here. Silverlight's ListBox does so
            // only for a ListBoxItem and wraps every other element in a new ListBoxItem.
            if (item is UIElement)
                return (UIElement)item;
            return new ListBoxItem { Content = item, DataContext = item, ContentTemplate = ItemTemplate };
        }
    }

    public class ListBoxItem : ContentControl
    {
    }
}

namespace System.Windows.Controls.Primitives
{
    public class Selector : ItemsControl
    {
        private int _selectedIndex = -1;
        private object _selectedItem;

        public event SelectionChangedEventHandler SelectionChanged;

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set { Select(value >= 0 && value < CurrentItems.Count ? value : -1); }
        }

        public object SelectedItem
        {
            get { return _selectedItem; }
            set { Select(value == null ? -1 : CurrentItems.IndexOf(value)); }
        }

        internal void Select(int index)
        {
            object item = index < 0 ? null : CurrentItems[index];
            if (index == _selectedIndex && ReferenceEquals(item, _selectedItem))
                return;
            object old = _selectedItem;
            _selectedIndex = index;
            _selectedItem = item;
            if (SelectionChanged != null)
                SelectionChanged(this, new SelectionChangedEventArgs(old == null ? new object[0] : new[] { old }, item == null ? new object[0] : new[] { item }));
        }

        /// <summary>New items clear the selection, which raises SelectionChanged when something was selected.</summary>
        internal override void OnItemsSourceChanged()
        {
            Select(-1);
        }
    }

    public abstract class ButtonBase : ContentControl
    {
        public event RoutedEventHandler Click;

        /// <summary>What a tap does to a button.</summary>
        internal virtual void OnClick()
        {
            if (Click != null)
                Click(this, new RoutedEventArgs());
        }
    }

    public class ToggleButton : ButtonBase
    {
        /// <summary>Changing IsChecked, from code or by a tap, raises Checked or Unchecked.</summary>
        public bool? IsChecked
        {
            get { return Get<bool?>(false); }
            set
            {
                bool? old = IsChecked;
                Set(value);
                if (old == value)
                    return;
                // A change to null raises no event here, whereas Silverlight's ToggleButton raises
                // Indeterminate.
                RoutedEventHandler handler = value == true ? Checked : value == false ? Unchecked : null;
                if (handler != null)
                    handler(this, new RoutedEventArgs());
            }
        }

        public event RoutedEventHandler Checked;
        public event RoutedEventHandler Unchecked;

        internal override void OnClick()
        {
            IsChecked = IsChecked == false;
            base.OnClick();
        }
    }
}
