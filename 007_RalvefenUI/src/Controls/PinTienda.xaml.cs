/*
 * Handles a tap on a store's globe image by making that store the one active pushpin on the shared
 * map view model and centring the map on it at zoom level 16. The shared IsLoadPin flag chooses
 * the path. On the first tap, a pin is created with IsCambioPin false. Later taps compare store
 * names and, only when they differ, remove the old pin before adding the new one, with IsCambioPin
 * true. A tap on the store that is already active changes nothing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Device.Location;
using Microsoft.Phone.Controls.Maps;

namespace Ralvefen.UI.Controls
{
    public partial class PinTienda : UserControl
    {
        /// <summary>
        /// Holds the last pushpin this control built. The shared view model holds the authoritative
        /// active pin in PinActivo.
        /// </summary>
        Pushpin currentPin;
        public PinTienda()
        {
            InitializeComponent();
        }

        private void imgGlobo_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            // No active pin is loaded yet, so there is nothing to remove before adding one.
            if (!App.TiendasViewModel.IsLoadPin)
            {
                Model.Tienda t = imgGlobo.DataContext as Model.Tienda;
                GeoCoordinate ubicacion = new GeoCoordinate(t.latitud, t.longitud);
                currentPin = new Pushpin()
                {
                    Location = ubicacion,
                    Template = Resources["PushpinControlTemplateMap"] as ControlTemplate,
                    DataContext = t
                };
                
                currentPin.Location = ubicacion;

                // Without a map the view is not moved, but the pin is still registered below.
                if (App.TiendasViewModel.CurrentMap != null)
                    App.TiendasViewModel.CurrentMap.SetView(new GeoCoordinate(t.latitud, t.longitud), 16);

                App.TiendasViewModel.PinActivo = currentPin;
                App.TiendasViewModel.AgregaPinActivo();
                App.TiendasViewModel.IsLoadPin = true;
                App.TiendasViewModel.IsCambioPin = false;

            }
            else
            {
                // IsLoadPin being true implies PinActivo was set earlier by one of these branches.
                Model.Tienda tiendaActiva = App.TiendasViewModel.PinActivo.DataContext as Model.Tienda;
                Model.Tienda tiendaNueva = imgGlobo.DataContext as Model.Tienda;

                // Stores are matched by name only, so two stores sharing a name count as the same
                // and the tap is ignored.
                if (tiendaActiva.nombre != tiendaNueva.nombre)
                {
                    // The old pin is removed while PinActivo still refers to it, before it is
                    // replaced below.
                    App.TiendasViewModel.EliminaPinActivo();

                    GeoCoordinate ubicacion = new GeoCoordinate(tiendaNueva.latitud, tiendaNueva.longitud);
                    currentPin = new Pushpin()
                    {
                        Location = ubicacion,
                        Template = Resources["PushpinControlTemplateMap"] as ControlTemplate,
                        DataContext = tiendaNueva
                    };
                    
                    currentPin.Location = ubicacion;
                    
                    if (App.TiendasViewModel.CurrentMap != null)
                        App.TiendasViewModel.CurrentMap.SetView(new GeoCoordinate(tiendaNueva.latitud, tiendaNueva.longitud), 16);

                    App.TiendasViewModel.PinActivo = currentPin;
                    App.TiendasViewModel.AgregaPinActivo();
                    App.TiendasViewModel.IsLoadPin = true;
                    App.TiendasViewModel.IsCambioPin = true;
                }
            }
        }
    }
}
