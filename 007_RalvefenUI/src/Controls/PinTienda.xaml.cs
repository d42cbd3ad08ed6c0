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
        Pushpin currentPin;
        public PinTienda()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tapping a store's image makes it the single highlighted pin; IsLoadPin tells whether one
        /// is already shown.
        /// </summary>
        private void imgGlobo_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            if (!App.TiendasViewModel.IsLoadPin)
            {
                Model.Tienda t = imgGlobo.DataContext as Model.Tienda;
                GeoCoordinate pin1 = new GeoCoordinate(Convert.ToDouble(t.latitud), Convert.ToDouble(t.longitud));
                currentPin = new Pushpin()
                {
                    Location = pin1,
                    Template = Resources["PushpinControlTemplateMap"] as ControlTemplate,
                    DataContext = t
                };
                
                currentPin.Location = pin1;

                // Centres the map on the store at zoom level 16; skipped while no map is set.
                if (App.TiendasViewModel.CurrentMap != null)
                    App.TiendasViewModel.CurrentMap.SetView(new GeoCoordinate(t.latitud, t.longitud), 16);

                App.TiendasViewModel.PinActivo = currentPin;
                App.TiendasViewModel.AgregaPinActivo();
                App.TiendasViewModel.IsLoadPin = true;
                App.TiendasViewModel.IsCambioPin = false;

            }
            else
            {
                Model.Tienda tStart = App.TiendasViewModel.PinActivo.DataContext as Model.Tienda;
                Model.Tienda end = imgGlobo.DataContext as Model.Tienda;

                // Stores are matched by nombre, so tapping the store already highlighted does
                // nothing.
                if (tStart.nombre != end.nombre)
                {
                    // Runs before PinActivo is replaced, while it still holds the earlier store's
                    // pin.
                    App.TiendasViewModel.EliminaPinActivo();

                    GeoCoordinate pin1 = new GeoCoordinate(Convert.ToDouble(end.latitud), Convert.ToDouble(end.longitud));
                    currentPin = new Pushpin()
                    {
                        Location = pin1,
                        Template = Resources["PushpinControlTemplateMap"] as ControlTemplate,
                        DataContext = end
                    };
                    
                    currentPin.Location = pin1;
                    
                    if (App.TiendasViewModel.CurrentMap != null)
                        App.TiendasViewModel.CurrentMap.SetView(new GeoCoordinate(end.latitud, end.longitud), 16);

                    App.TiendasViewModel.PinActivo = currentPin;
                    App.TiendasViewModel.AgregaPinActivo();
                    App.TiendasViewModel.IsLoadPin = true;
                    // IsCambioPin true records that an earlier choice was replaced, unlike the
                    // first tap.
                    App.TiendasViewModel.IsCambioPin = true;
                }
            }
        }
    }
}
