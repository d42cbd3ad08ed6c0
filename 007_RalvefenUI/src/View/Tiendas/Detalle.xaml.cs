using System;
using System.Linq;
using System.Windows;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using Ralvefen.UI.Helper;

namespace Ralvefen.UI.View.Tiendas
{
    /// <summary>
    /// Detalle de la tienda elegida en el mapa o en el listado: nombre, dirección y horario; tienda favorita y ruta.
    /// </summary>
    public partial class Detalle : PhoneApplicationPage
    {
        public Detalle()
        {
            InitializeComponent();
            DataContext = App.TiendasViewModel.SelectedItemTienda;
            listHorarios.ItemsSource = App.ViewModel.SelectedListHorarios;
            Loaded += Detalle_Loaded;
        }

        void Detalle_Loaded(object sender, RoutedEventArgs e)
        {
            MuestraFavorito();
        }

        /// <summary>
        /// Pide la ruta desde la posición del teléfono y abre el mapa de la ruta, que la dibuja al llegar.
        /// </summary>
        private void ApbRuta_Click(object sender, EventArgs e)
        {
            if (App.TiendasViewModel.MyLocation == null)
            {
                MessageBox.Show(RalvefenResource.Label_GPS_Off);
                return;
            }
            App.TiendasViewModel.RouteLoaded();
            NavigationService.Navigate(new Uri(RalvefenResource.View_Ruta, UriKind.Relative));
        }

        private void ApbFavorito_Click(object sender, EventArgs e)
        {
            if (EsFavorito())
                App.FavoritosViewModel.EliminaFavorito<Model.Tienda>(App.TiendasViewModel.SelectedItemTienda, Accion.Tiendas);
            else
                App.FavoritosViewModel.AgregaFavorito<Model.Tienda>(App.TiendasViewModel.SelectedItemTienda, Accion.Tiendas);
            MuestraFavorito();
        }

        /// <summary>
        /// El segundo botón de la barra añade o quita la tienda de las favoritas, según lo sea ya (por nombre).
        /// </summary>
        private void MuestraFavorito()
        {
            var boton = (ApplicationBarIconButton)ApplicationBar.Buttons[1];
            if (EsFavorito())
            {
                boton.Text = "quitar de tiendas";
                boton.IconUri = new Uri(RalvefenResource.Icon_QuitarFavoritos, UriKind.Relative);
            }
            else
            {
                boton.Text = "añadir a tiendas";
                boton.IconUri = new Uri(RalvefenResource.Icon_AgregarFavoritos, UriKind.Relative);
            }
        }

        private bool EsFavorito()
        {
            return App.FavoritosViewModel.FavoritoTiendas.Any(t => t.nombre.Equals(App.TiendasViewModel.SelectedItemTienda.nombre));
        }
    }
}
