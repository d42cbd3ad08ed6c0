/*
 * Lists the stores whose address contains the "search" query text, ignoring case, and shows a
 * toast when nothing matches. Matching addresses are mapped back to their stores without
 * duplicates and bound to the list. Choosing a store opens the map page with its "long" and "lat",
 * which Mapa reads as search mode.
 */
using System;
using System.Linq;
using Microsoft.Phone.Controls;
using Coding4Fun.Phone.Controls;
using System.Windows.Controls;
using System.Windows;
using Ralvefen.UI.Helper;
using System.Collections.Generic;
using Ralvefen.UI.Model;

namespace Ralvefen.UI.View.Tiendas
{
    /// <summary>
    /// Clase Page para mostrar las tiendas o puntos geograficos!!
    /// </summary> 
    public partial class Resultados : PhoneApplicationPage
    {
        #region Constructor

        /// <summary>
        ///  Clase Page
        /// </summary>
        public Resultados()
        {
            InitializeComponent();
            DataContext = App.TiendasViewModel;
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {            
            base.OnNavigatedTo(e);

            if (NavigationContext.QueryString.Keys.Contains("search"))
            {
                var q = NavigationContext.QueryString["search"];              
                // Matching is a case-insensitive substring test. For example, the query "centro"
                // matches the address "Av. Centro 12".
                var direcciones = App.TiendasViewModel.ObtenerListTiendas().Select(c => c.direccion).ToList().Where(c => c.ToLower().Contains(q.ToLower())).ToList();
                // After the toast, an empty list is still bound, which replaces any earlier
                // results.
                if (direcciones.Count <= 0)
                {
                    var prompt = new ToastPrompt
                                     {
                                         Message = "No existen resultados para su búsqueda."
                                     };
                    prompt.Show();
                }

                var tiendas = new List<Tienda>() { };

                // Each matching address is looked up again among all stores. When an address
                // occurs more than once, the same stores come back again, and the Contains check
                // keeps only one copy of each.
                direcciones.ForEach(c =>
                                        {
                                            var innerTiendas =
                                                App.TiendasViewModel.ObtenerListTiendas().Where(d => d.direccion.Equals(c)).ToList();

                                            foreach (var p in innerTiendas)
                                                if (!tiendas.Contains(p))
                                                    tiendas.Add(p);
                                        });

                this.listTiendas.ItemsSource = tiendas;
            }
        }

        private void listTiendas_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Ignores the event raised when the selection is cleared, where the index is -1.
            if (this.listTiendas.SelectedIndex > -1 && this.listTiendas.SelectedItem != null)
            {
                var t = this.listTiendas.SelectedItem as Tienda;
                // The coordinates travel as "long" and "lat", the keys Mapa parses to enter search
                // mode.
                NavigationService.Navigate(new System.Uri(string.Format("{0}?long={1}&lat={2}", Helper.RalvefenResource.View_Mapa, t.longitud, t.latitud), UriKind.Relative));
            }
        }

        #endregion
    }
}
