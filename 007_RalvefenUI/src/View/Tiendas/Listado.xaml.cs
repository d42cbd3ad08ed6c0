/*
 * Lists the stores once, at construction. On a selection it stores the store and its opening hours
 * in the shared view models, which Detalle reads in its constructor, and only then navigates.
 */
using System;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using Ralvefen.UI.Model;

namespace Ralvefen.UI.View.Tiendas
{
    /// <summary>
    /// Lista de las tiendas (botón "lista" del mapa); elegir una abre su detalle.
    /// </summary>
    public partial class Listado : PhoneApplicationPage
    {
        public Listado()
        {
            InitializeComponent();
            listTiendas.ItemsSource = App.TiendasViewModel.ObtenerListTiendas();
        }

        private void listTiendas_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var tienda = listTiendas.SelectedItem as Tienda;
            // Clearing SelectedIndex below raises this handler again with no item, and this return
            // ends that second call.
            if (tienda == null)
                return;
            App.TiendasViewModel.SelectedItemTienda = tienda;
            App.ViewModel.SelectedListHorarios = tienda.horario;
            // Clearing the selection lets the same store be picked again when returning to this
            // list.
            listTiendas.SelectedIndex = -1;
            NavigationService.Navigate(new Uri("/View/Tiendas/Detalle.xaml", UriKind.Relative));
        }
    }
}
