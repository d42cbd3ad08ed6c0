using System;
using System.Collections.ObjectModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Ralvefen.UI.Controls;
using Ralvefen.StandIn;
using Ralvefen.UI.Model;
using Xunit;

namespace Ralvefen.UI.Tests
{
    /// <summary>
    /// Tiendas (J18-J21, J24, J26) a través del teléfono, con el GPS permitido (el interruptor de Configura) y los servicios
    /// en 127.0.0.1:8090. Seis tiendas de Madrid; "cerca del Sol" queda a 90 m de la Puerta del Sol.
    /// </summary>
    public class TiendasTests : IDisposable
    {
        private const string CercaDelSol = "gps 40.4160 -3.7035";
        /// <summary>
        /// Start returns the server itself, so it can be built and started in a field initializer.
        /// xUnit creates one class instance per test, so each test gets its own server.
        /// </summary>
        private readonly StandInServer servidor = new StandInServer().Start();
        private readonly PhoneHost.Phone telefono = new PhoneHost.Phone();

        public TiendasTests()
        {
            // Settings is static app state. It is cleared and seeded with GPS permission and the
            // AR notice flag, then saved before the phone starts reading it.
            App.Settings.Clear();
            App.Settings["GPS"] = true;
            App.Settings["Mensaje_RA"] = true;
            App.Settings.Save();
            // These view models are static too. A previous test's position, loaded-pin flag or
            // itinerary would otherwise carry over into this one.
            App.ViewModel.GpsDisponible = false;
            App.TiendasViewModel.MyLocation = null;
            App.TiendasViewModel.IsLoadPin = false;
            App.TiendasViewModel.Itinerary = null;
            // The phone is started only after the reset, so the app comes up from the clean state.
            telefono.Start();
        }

        public void Dispose()
        {
            telefono.Dispose();
            servidor.Dispose();
        }

        [Fact]
        public void J18_ConGpsElMapaMuestraMiPinYLasTiendasYElGloboAbreElDetalle()
        {
            telefono.Execute(CercaDelSol);
            string mapa = telefono.Execute("tap btnTiendas");
            Assert.Contains("MapaView (Map): centre 40.416, -3.7035, zoom 16", mapa);
            // Seven items are the six stores plus the user's own pin.
            Assert.Contains("mapControl (MapItemsControl): 7 items", mapa);

            // The loop runs twice: two backs go from detail to map to home, then the map is
            // reopened. This checks that the balloon-to-detail path still works a second time.
            for (int vez = 0; vez < 2; vez++)
            {
                telefono.Execute("tap mapControl[2].imgGlobo");
                Assert.Contains("lblNombre (TextBlock): \"Ralvefen Gran Vía\"", telefono.Execute("tap CtrlTileDescripcion"));
                telefono.Execute("back");
                telefono.Execute("back");
                telefono.Execute("tap btnTiendas");
            }
        }

        [Fact]
        public void SinPermisoDeGpsElMapaNoTieneMiPosicionNiTiendas()
        {
            telefono.Execute(CercaDelSol);
            // Permission is revoked after the GPS fix arrives, so the map must ignore a position
            // that is available.
            App.Settings["GPS"] = false;
            Assert.Contains("mapControl (MapItemsControl): 0 items", telefono.Execute("tap btnTiendas"));
            Assert.Null(App.TiendasViewModel.MyLocation);
        }

        [Fact]
        public void J19_LaBusquedaAbreElMapaEnLaTiendaSinMiPinYSinResultadosAvisa()
        {
            telefono.Execute(CercaDelSol);
            telefono.Execute("tap btnTiendas");
            // The trailing \n in the typed text submits the search.
            Assert.Contains("[0] \"Gran Vía 32\"", telefono.Execute("type txtTiendas gran\\n"));

            string mapa = telefono.Execute("select listTiendas 0");
            Assert.Contains("MapaView (Map): centre 40.4203, -3.70577", mapa);
            // Six items here are the stores only, without the user's pin.
            Assert.Contains("mapControl (MapItemsControl): 6 items", mapa);

            // A search with no match raises a toast. Going back afterwards must leave the map's
            // pins unchanged.
            Assert.Contains("shown: toast: No existen resultados para su búsqueda.", telefono.Execute("type txtTiendas zzz\\n"));
            Assert.Contains("mapControl (MapItemsControl): 6 items", telefono.Execute("back"));
        }

        [Fact]
        public void J20_DetalleConHorarioTiendaFavoritaYRuta()
        {
            telefono.Execute(CercaDelSol);
            telefono.Execute("tap btnTiendas");
            telefono.Execute("appbar 1");
            Assert.Contains("[6] \"Domingo\" | \"09:00\" | \"20:00\"", telefono.Execute("select listTiendas 3"));

            // The favourite item toggles: the first press stores Atocha and relabels the item, and
            // the second press empties the list again.
            Assert.Contains("[1] quitar de tiendas", telefono.Execute("appbar 1"));
            Assert.Equal("Ralvefen Atocha", Assert.Single((ObservableCollection<Tienda>)App.Settings["listFavoritoTiendas"]).nombre);
            Assert.Contains("[1] añadir a tiendas", telefono.Execute("appbar 1"));
            Assert.Empty((ObservableCollection<Tienda>)App.Settings["listFavoritoTiendas"]);

            string ruta = telefono.Execute("appbar 0");
            Assert.Contains("[1] \"40.40658, -3.69055\"", ruta);
            Assert.Contains("[0] \"Sal hacia el sureste y sigue 1.5 km\"", ruta);

            // The server is stopped before the route is requested again. The test only requires
            // that the failed request raises no unhandled exception.
            servidor.Dispose();
            telefono.Execute("back");
            Assert.DoesNotContain("unhandled exception", telefono.Execute("appbar 0"));
        }

        [Fact]
        public void J21_AvisoYVistaRAAlLevantarElTelefonoYLaSiguienteInclinacionLaApaga()
        {
            // With the flag absent, opening the map shows the AR notice.
            App.Settings.Remove("Mensaje_RA");
            telefono.Execute(CercaDelSol);
            Assert.Contains("YesButton (Button): \"OK\"", telefono.Execute("tap btnTiendas"));
            telefono.Execute("check chkMensaje");
            Assert.True(App.Settings.Contains("Mensaje_RA"));
            telefono.Execute("uncheck chkMensaje");
            Assert.False(App.Settings.Contains("Mensaje_RA"));
            string mapa = telefono.Execute("back");
            Assert.DoesNotContain("YesButton", mapa);
            Assert.Contains("app bar: [0] vista,", mapa);

            // Raising the phone before the view item is pressed keeps the map. It needs the flat
            // tilt and appbar 0 before a raise opens the AR view.
            Assert.Contains("page: Ralvefen.UI.View.Tiendas.Mapa", telefono.Execute("tilt 0 -1 0"));
            telefono.Execute("tilt 0 0 -1");
            telefono.Execute("appbar 0");
            string ra = telefono.Execute("tilt 0 -1 0");
            Assert.Contains("page: Ralvefen.UI.View.RA.ARView", ra);
            Assert.Contains("\"Ralvefen Castellana\" | \"Paseo de la Castellana 95\" | \"4003m\"", ra);
            Assert.DoesNotContain("Ralvefen Serrano", ra);
            // The radar canvas is expected to hold seven children.
            Assert.Equal(7, Radar().Children.Count);
            telefono.Execute("heading 10");
            ((MyTienda)((FrameworkElement)((App)Application.Current).RootFrame.Content).FindName("radar")).SetRotate(-30);
            // The one-second wait comes before RotationZ is read from the projection.
            Thread.Sleep(1000);
            Assert.Equal(340, ((PlaneProjection)Radar().Projection).RotationZ);

            telefono.Execute("tilt 0 0 -1");
            telefono.Execute("back");
            // After leaving the AR view, a new raise stays on the map, and the view item shows
            // again.
            string fuera = telefono.Execute("tilt 0 -1 0");
            Assert.Contains("page: Ralvefen.UI.View.Tiendas.Mapa", fuera);
            Assert.Contains("app bar: [0] vista,", fuera);
        }

        [Fact]
        public void J24_ConRadioDe5KmSoloSeVenLasTiendasCercanasYConNOTodas()
        {
            telefono.Execute("gps 40.47 -3.69");
            LocalizaTiendas();
            // Selector index 4 is the 5 km radius. Seen from this fix, that radius leaves three
            // map items.
            Assert.Contains("selected \"5\"", telefono.Execute("select selector 4"));
            Assert.Contains("Se guardo correctamente.", telefono.Execute("appbar 0"));
            telefono.Execute("back");
            telefono.Execute("back");
            Assert.Contains("mapControl (MapItemsControl): 3 items", telefono.Execute("tap btnTiendas"));

            telefono.Execute("back");
            LocalizaTiendas();
            telefono.Execute("appbar 0");
            // Reopening the screen checks that the radius was saved as the string "5".
            Assert.Equal("5", App.Settings["localizaTiendas"]);
            telefono.Execute("back");
            LocalizaTiendas();
            Assert.Contains("selected \"NO\"", telefono.Execute("select selector 4"));
            telefono.Execute("appbar 0");
            telefono.Execute("back");
            telefono.Execute("back");
            // Choosing NO drops the radius filter, so all seven items return.
            Assert.Contains("mapControl (MapItemsControl): 7 items", telefono.Execute("tap btnTiendas"));
        }

        [Fact]
        public void J26_LaListaDelMapaAbreElDetalleDeLaTienda()
        {
            // No GPS fix is sent here. The store list still offers every store.
            telefono.Execute("tap btnTiendas");
            Assert.Contains("[5] \"Ralvefen Serrano\" | \"Calle de Serrano 47\"", telefono.Execute("appbar 1"));
            Assert.Contains("lblNombre (TextBlock): \"Ralvefen Serrano\"", telefono.Execute("select listTiendas 5"));
        }

        /// <summary>
        /// Home, Configura, "localizar tiendas".
        /// </summary>
        private void LocalizaTiendas()
        {
            telefono.Execute("tap btnConfiguracion");
            telefono.Execute("tap btnLocalizaTiendas");
        }

        private static Canvas Radar()
        {
            // This assumes the AR page is the current frame content, because the radar control and
            // its canvas are looked up by name on it.
            var pagina = (FrameworkElement)((App)Application.Current).RootFrame.Content;
            return (Canvas)((FrameworkElement)pagina.FindName("radar")).FindName("radarCanvas");
        }
    }
}
