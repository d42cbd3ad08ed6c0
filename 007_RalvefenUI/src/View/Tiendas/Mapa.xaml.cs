/*
 * Shows a map page that pins the stores from App.TiendasViewModel around either the device
 * location or coordinates passed in the query string, with an optional radius setting to filter
 * them. A button on the application bar switches the "switch_RA" setting on and off. While it is
 * on, an accelerometer reading cached every half second is polled by a 30 ms DispatcherTimer, and
 * a strong enough negative Y reading navigates to the AR view. OnNavigatedTo picks the loading
 * path and restarts sensing, and OnNavigatedFrom stops it. The search box sends an escaped query
 * to the results page.
 */
using System;
using System.Device.Location;
using Microsoft.Devices.Sensors;
using Microsoft.Phone.Controls;
using System.Windows.Input;
using Microsoft.Phone.Controls.Maps;
using Coding4Fun.Phone.Controls;
using System.Windows;
using Ralvefen.UI.Model;
using System.Linq;
using Microsoft.Xna.Framework;
using System.Windows.Navigation;
using System.Windows.Threading;

namespace Ralvefen.UI.View.Tiendas
{
    /// <summary>
    /// Clase Page para mostrar las tiendas o puntos geograficos!!
    /// </summary> 
    public partial class Mapa : PhoneApplicationPage
    {
        #region Private Properties

        /// <summary>
        /// Set once pins are added, so returning to this page instance never adds the same pins
        /// twice.
        /// </summary>
        private bool isCompletedMap = false;
        private bool isPortrait;
        private bool isDataValid;

        private DispatcherTimer timer;
        private Accelerometer accelerometer;
        private Vector3 acceleration;

        /// <summary>
        /// Becomes true once a "long" query arrives and stays true for this page instance, so later
        /// loads skip the own-location pin.
        /// </summary>
        bool search = false;
        private bool IsFromRA;

        #endregion

        #region Constructor

        /// <summary>
        ///  Clase Page
        /// </summary>
        public Mapa()
        {
            InitializeComponent();
            // Puts this page's map into the shared view model's CurrentMap.
            App.TiendasViewModel.CurrentMap = this.MapaView;

            // On an unsupported device, timer and accelerometer stay null, so Start and Stop
            // return at once and the AR toggle changes only the setting and the button.
            if (!Accelerometer.IsSupported)
                MessageBox.Show(Helper.RalvefenResource.Label_DeviceNoSupport);
            else
            {
                timer = new DispatcherTimer();
                // The tick only polls the last cached reading, and the sensor refreshes every 0.5
                // s, so many ticks in a row see the same value.
                timer.Interval = TimeSpan.FromMilliseconds(30);
                timer.Tick += timer_Tick;

                if (accelerometer == null)
                {
                    accelerometer = new Accelerometer() { TimeBetweenUpdates = TimeSpan.FromSeconds(.5) };
                    // The reading handler only caches values, and the decision to navigate is made
                    // in the DispatcherTimer tick on the UI thread.
                    accelerometer.CurrentValueChanged += accelerometer_CurrentValueChanged;
                }
            }

            // The toggle button is built here. After that, each toggle replaces only the button at
            // index 0.
            CargaAplicationBar();

            this.Loaded += new RoutedEventHandler(Mapa_Loaded);
        }

        void Mapa_Loaded(object sender, RoutedEventArgs e)
        {
            IsFromRA = false; 
        }

        private void Start()
        {
            // Both fields are null when the accelerometer is not supported.
            if (accelerometer == null || timer == null)
                return;

            accelerometer.Start();
            timer.Start();
        }

        private void Stop()
        {
            if (accelerometer == null || timer == null)
                return;

            accelerometer.Stop();
            timer.Stop();
        }

        /// <summary>
        /// Inserts at index 0 a toggle button whose icon, text and handler follow the current
        /// switch_RA value. A caller that changes state must remove the old button at index 0
        /// first, or two toggles pile up.
        /// </summary>
        private void CargaAplicationBar()
        {
            if (ApplicationBar == null)
                ApplicationBar = new Microsoft.Phone.Shell.ApplicationBar();

            // When the switch is on, the button offers to turn the view off, and when it is off,
            // to turn it on.
            if (System.Convert.ToBoolean(App.Settings["switch_RA"]))
            {
                Microsoft.Phone.Shell.ApplicationBarIconButton appBarBtnRA = new Microsoft.Phone.Shell.ApplicationBarIconButton(new System.Uri("/Assets/AppBar/actionbar_icon_cancelar.png", System.UriKind.Relative));
                appBarBtnRA.Text = "desactivar vista";
                appBarBtnRA.Click += new System.EventHandler(appBarCancelaRA_Click);
                ApplicationBar.Buttons.Insert(0, appBarBtnRA);
            }
            else
            {
                Microsoft.Phone.Shell.ApplicationBarIconButton appBarBtnRA = new Microsoft.Phone.Shell.ApplicationBarIconButton(new System.Uri("/Assets/AppBar/actionbar_icon_vista.png", System.UriKind.Relative));
                appBarBtnRA.Text = "vista";
                appBarBtnRA.Click += new System.EventHandler(appBarRA_Click);
                ApplicationBar.Buttons.Insert(0, appBarBtnRA);
            }
        }

        void appBarCancelaRA_Click(object sender, System.EventArgs e)
        {
            // The setting is written before the rebuild because CargaAplicationBar reads it to
            // choose the replacement button.
            App.Settings["switch_RA"] = false;
            ApplicationBar.Buttons.RemoveAt(0);
            CargaAplicationBar();
            Stop();
        }

        void appBarRA_Click(object sender, System.EventArgs e)
        {
            // This mirrors the cancel handler: write the setting, swap button 0, then start
            // sensing.
            App.Settings["switch_RA"] = true;
            ApplicationBar.Buttons.RemoveAt(0);
            CargaAplicationBar();
            Start();
        }
        void accelerometer_CurrentValueChanged(object sender, SensorReadingEventArgs<AccelerometerReading> e)
        {
            // The validity flag is cached together with the reading, so the tick ignores values
            // until the sensor reports valid data.
            isDataValid = accelerometer.IsDataValid;
            acceleration = e.SensorReading.Acceleration;
        }

        void timer_Tick(object sender, System.EventArgs e)
        {
            // Y is rounded to two decimals through a format-and-parse round trip. For example,
            // -0.947 becomes -0.95 and triggers, while -0.944 becomes -0.94 and does not.
            if (isDataValid && !isPortrait && System.Convert.ToDouble(acceleration.Y.ToString("0.00")) <= -.95)
            {
                // Hack para salir de RA

                if (App.Settings.Contains("SalirRA") && App.Settings["SalirRA"].ToString() == "true")
                {
                    // When the SalirRA setting is the string "true", the tilt uses up that flag
                    // and switches AR off with the usual button swap instead of navigating.
                    timer.Stop();
                    App.Settings["SalirRA"] = "false";
                    App.Settings["switch_RA"] = false;
                    ApplicationBar.Buttons.RemoveAt(0);
                    CargaAplicationBar();
                    Stop();
                    return;
                }

                // Sensing stops before navigating. Y is zeroed because on return OnNavigatedTo
                // restarts the timer, which could tick before a fresh reading arrives and fire
                // again on the stale value.
                Stop();
                acceleration.Y = 0f;
                NavigationService.Navigate(new System.Uri("/View/RA/ARView.xaml", UriKind.Relative));
            }
        }

        #endregion

        #region Page Events

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);

            // Recoge el mensaje RA
            if (e.NavigationMode == NavigationMode.New)
            {
                // The notice appears only on a fresh navigation, not on a back navigation, and
                // only while "Mensaje_RA" is absent from the settings.
                if (!App.Settings.Contains("Mensaje_RA"))
                    Controls.MessageBox.Show(string.Empty, Helper.RalvefenResource.Label_RealidadAumentada, "OK", string.Empty);
            }

            // A "long" key means search mode. "lat" is then assumed to be present, because both
            // are parsed without a check.
            if (NavigationContext.QueryString.Keys.Contains("long"))
            {
                search = true;
                var lon = System.Convert.ToDouble(NavigationContext.QueryString["long"]);
                var lat = System.Convert.ToDouble(NavigationContext.QueryString["lat"]);

                // Search mode centers the map and measures distances from this point instead of
                // MyLocation.
                App.TiendasViewModel.MyLocationSearch = new GeoCoordinate(lat, lon);

                if (!isCompletedMap)
                    CargaTiendas();
            }
            else if (App.ViewModel.GpsDisponible)
            {
                // Pins are added only once per page instance, on either path.
                if (!isCompletedMap)
                {
                    CargaTiendas();
                }
            }

            // Sensing restarts on every arrival while the switch is on, including the return from
            // the AR view.
            if (System.Convert.ToBoolean(App.Settings["switch_RA"]))
            {
                Start();
            }
        }

        /// <summary>
        /// Loads the store list and adds one pin per store within the radius. The center is
        /// MyLocationSearch in search mode and MyLocation otherwise, and only the second case adds
        /// the own-location pin. The map is then centered at zoom 16.
        /// </summary>
        private void CargaTiendas()
        {
            if (!search)
                PinLocation();

            var tiendas = App.TiendasViewModel.ObtenerListTiendas();
            // A missing "localizaTiendas" setting gives an empty radius, which means no distance
            // filter.
            var radio = App.Settings.Contains("localizaTiendas") ? App.Settings["localizaTiendas"].ToString() : string.Empty;

            if (search)
            {
                tiendas.ForEach(tienda =>
                {
                    //distancia entre la tienda y mi ubicacion
                    var miubicacion = new Posicion(App.TiendasViewModel.MyLocationSearch.Latitude, App.TiendasViewModel.MyLocationSearch.Longitude);
                    var ubicaciontienda = new Posicion(tienda.latitud, tienda.longitud);
                    var distanciakm = miubicacion.DistanciaKm(ubicaciontienda);

                    // An empty radius pins every store. Otherwise the distance is rounded to whole
                    // kilometres and compared with the integer radius. With radius 5, a store 5.4
                    // km away rounds to 5 and is pinned, while one 5.6 km away rounds to 6 and is
                    // not.
                    if (radio.Equals(string.Empty))
                    {
                        var location = new GeoCoordinate(tienda.latitud, tienda.longitud);
                        // Each pin carries its store as DataContext so the pin template can bind
                        // to the store's fields.
                        var pin = new Pushpin() { Location = location, Template = Resources["PushpinControlTemplateMap"] as System.Windows.Controls.ControlTemplate, DataContext = tienda };

                        pin.Location = location;
                        this.mapControl.Items.Add(pin);
                    }
                    else if (System.Math.Round(distanciakm) <= System.Convert.ToInt32(radio))
                    {
                        var location = new GeoCoordinate(tienda.latitud, tienda.longitud);
                        var pin = new Pushpin() { Location = location, Template = Resources["PushpinControlTemplateMap"] as System.Windows.Controls.ControlTemplate, DataContext = tienda };

                        pin.Location = location;   
                        this.mapControl.Items.Add(pin);
                    }
                });

                // The map is marked done and the control is stored in the view model before
                // centering. The return skips the own-location path below.
                this.isCompletedMap = true;
                App.TiendasViewModel.CurrentMapControl = this.mapControl;
                this.MapaView.SetView(App.TiendasViewModel.MyLocationSearch, 16d);
                return;
            }


            // This is the same filter as the search branch, but distances are measured from
            // MyLocation.
            tiendas.ForEach(tienda =>
                                {
                                    //distancia entre la tienda y mi ubicacion
                                    var miubicacion = new Posicion(App.TiendasViewModel.MyLocation.Latitude, App.TiendasViewModel.MyLocation.Longitude);
                                    var ubicaciontienda = new Posicion(tienda.latitud, tienda.longitud);
                                    var distanciakm = miubicacion.DistanciaKm(ubicaciontienda);

                                    if (radio.Equals(string.Empty))
                                    {

                                        var location = new GeoCoordinate(tienda.latitud, tienda.longitud);
                                        var pin = new Pushpin() { Location = location, Template = Resources["PushpinControlTemplateMap"] as System.Windows.Controls.ControlTemplate, DataContext = tienda };

                                        pin.Location = location;
                                        this.mapControl.Items.Add(pin);
                                    }
                                    else if (System.Math.Round(distanciakm) <= System.Convert.ToInt32(radio))
                                    {
                                        var location = new GeoCoordinate(tienda.latitud, tienda.longitud);
                                        var pin = new Pushpin() { Location = location, Template = Resources["PushpinControlTemplateMap"] as System.Windows.Controls.ControlTemplate, DataContext = tienda };

                                        pin.Location = location;
                                        this.mapControl.Items.Add(pin);
                                    }
                                });

            this.isCompletedMap = true;
            App.TiendasViewModel.CurrentMapControl = this.mapControl;
            // Zoom 16 is used on both paths.
            this.MapaView.SetView(App.TiendasViewModel.MyLocation, 16d);

        }

        /// <summary>
        /// Adds the own-position pin with its own template and no DataContext.
        /// </summary>
        void PinLocation()
        {
            var location = new GeoCoordinate(App.TiendasViewModel.MyLocation.Latitude, App.TiendasViewModel.MyLocation.Longitude);
            var pinLocation = new Pushpin() { Location = location, Template = Resources["CurrentControlTemplateMap"] as System.Windows.Controls.ControlTemplate };
            pinLocation.Location = location;
            this.mapControl.Items.Add(pinLocation);
        }

        /// <summary>
        /// Evento para navegar a la vista del listado
        /// </summary>
        private void ApbLista_Click(object sender, System.EventArgs e)
        {
            NavigationService.Navigate(new System.Uri("/View/Tiendas/Listado.xaml", UriKind.Relative));
        }

        /// <summary>
        /// Evento para navegar a los filtros
        /// </summary>
        private void ApbFiltros_Click(object sender, System.EventArgs e)
        {
            NavigationService.Navigate(new System.Uri("/View/Tiendas/Filtros.xaml", UriKind.Relative));
        }


        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            // Leaving the page stops the sensor and the timer so no tick navigates from a page
            // that is not shown.
            Stop();
            IsFromRA = false;
        }

        #endregion

        /// <summary>
        /// Evento para buscar tiendas 
        /// </summary>
        private void btnBuscaTiendas_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            // The search text is escaped, so '&' or '#' in it reaches the results page as typed.
            NavigationService.Navigate(new System.Uri(string.Format("{0}?search={1}", Helper.RalvefenResource.View_ResultadosTiendas, Uri.EscapeDataString(txtTiendas.Text)), UriKind.Relative));
            // The box is cleared so it is empty when the user comes back.
            txtTiendas.Text = string.Empty;
        }

        private void txtTiendas_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Enter does the same as tapping the search button.
            if (e.Key == System.Windows.Input.Key.Enter)
            {
                NavigationService.Navigate(new System.Uri(string.Format("{0}?search={1}", Helper.RalvefenResource.View_ResultadosTiendas, Uri.EscapeDataString(txtTiendas.Text)), UriKind.Relative));
                txtTiendas.Text = string.Empty;
            }
        }
    }
}
