/*
 * Map page that centers on the store selected in the view model at zoom 14 once it has loaded.
 */
using System;
using Microsoft.Phone.Controls;
using System.Device.Location;
using System.Windows;

namespace Ralvefen.UI.View.Tiendas
{
    public partial class Ruta : PhoneApplicationPage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Ruta()
        {
            InitializeComponent();
            DataContext = App.TiendasViewModel;
            Loaded += new RoutedEventHandler(Ruta_Loaded);
        }

        void Ruta_Loaded(object sender, RoutedEventArgs e)
        {
            // This needs SelectedItemTienda to be set before navigating here, and it runs on every
            // Loaded.
            this.mapaRuta.Center = new GeoCoordinate(App.TiendasViewModel.SelectedItemTienda.latitud, App.TiendasViewModel.SelectedItemTienda.longitud);
            this.mapaRuta.ZoomLevel = 14;
        }
    }
}
