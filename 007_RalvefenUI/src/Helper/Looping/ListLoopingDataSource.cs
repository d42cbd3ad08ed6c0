using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Microsoft.Phone.Controls.Primitives;

namespace Ralvefen.UI.Helper.Looping
{
    /// <summary>
    /// Fuente de un LoopingSelector sobre una lista: tras el último elemento vuelve al primero.
    /// Cambiar SelectedItem avisa con SelectionChanged (el remitente es la propia fuente).
    /// </summary>
    public class ListLoopingDataSource<T> : ILoopingSelectorDataSource
    {
        private List<T> items;
        private object selectedItem;

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        public IEnumerable<T> Items
        {
            get { return items; }
            set { items = value.ToList(); }
        }

        public object SelectedItem
        {
            get { return selectedItem; }
            set
            {
                if (Equals(selectedItem, value))
                {
                    return;
                }
                object anterior = selectedItem;
                selectedItem = value;
                EventHandler<SelectionChangedEventArgs> handler = SelectionChanged;
                if (handler != null)
                {
                    handler(this, new SelectionChangedEventArgs(new[] { anterior }, new[] { value }));
                }
            }
        }

        public object GetNext(object relativeTo)
        {
            int index = items.IndexOf((T)relativeTo);
            return index < 0 ? default(T) : items[(index + 1) % items.Count];
        }

        public object GetPrevious(object relativeTo)
        {
            int index = items.IndexOf((T)relativeTo);
            return index < 0 ? default(T) : items[(index + items.Count - 1) % items.Count];
        }
    }
}
