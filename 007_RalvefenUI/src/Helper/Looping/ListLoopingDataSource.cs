using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Microsoft.Phone.Controls.Primitives;

namespace Ralvefen.UI.Helper.Looping
{
    /// <summary>
    /// Datos de un LoopingSelector sobre una lista: después del último elemento vuelve el primero. Un elemento
    /// seleccionado que no está en la lista tiene el primero como siguiente y el último como anterior.
    /// </summary>
    public class ListLoopingDataSource<T> : ILoopingSelectorDataSource
    {
        private List<T> items = new List<T>();
        private object selectedItem;

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        public IEnumerable<T> Items
        {
            get { return items; }
            set { items = new List<T>(value); }
        }

        /// <summary>
        /// Cambiar la selección avisa con SelectionChanged (el emisor es esta fuente de datos).
        /// </summary>
        public object SelectedItem
        {
            get { return selectedItem; }
            set
            {
                if (Equals(selectedItem, value))
                    return;
                object anterior = selectedItem;
                selectedItem = value;
                if (SelectionChanged != null)
                    SelectionChanged(this, new SelectionChangedEventArgs(new object[] { anterior }, new object[] { value }));
            }
        }

        public object GetNext(object relativeTo)
        {
            if (items.Count == 0)
                return null;
            int index = relativeTo is T ? items.IndexOf((T)relativeTo) : -1;
            return items[(index + 1) % items.Count];
        }

        public object GetPrevious(object relativeTo)
        {
            if (items.Count == 0)
                return null;
            int index = relativeTo is T ? items.IndexOf((T)relativeTo) : -1;
            return items[(index < 1 ? items.Count : index) - 1];
        }
    }
}
