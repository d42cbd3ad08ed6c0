using System;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;

namespace Ralvefen.UI.View.Favoritos
{
    /// <summary>
    /// Bebidas guardadas: las del usuario ("Yo") y las de sus amigos. Al elegir una se abre su detalle.
    /// </summary>
    public partial class Bebidas : PhoneApplicationPage
    {
        public Bebidas()
        {
            InitializeComponent();

            DataContext = App.FavoritosViewModel;
        }

        /// <summary>
        /// Al volver se quita la selección, para poder abrir otra vez la misma bebida.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            listFavoritos.SelectedIndex = -1;
            listAmigos.SelectedIndex = -1;
        }

        private void listBebidas_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ListBox list = sender as ListBox;
            if (list.SelectedItem != null)
            {
                App.BebidasViewModel.SelectedDetalleConstructor = list.SelectedItem as Model.DetalleConstructor;
                NavigationService.Navigate(new Uri("/View/Favoritos/DetalleBebidas.xaml", UriKind.Relative));
            }
        }
    }
}
