using System;
using System.Collections.Generic;
using System.Device.Location;
using System.Windows;
using System.Windows.Navigation;
using System.Windows.Threading;
using Microsoft.Devices.Sensors;
using Microsoft.Phone.Controls;
using Microsoft.Xna.Framework;
using Nokia.Framework.Libraries.AugmentedReality;
using Nokia.Framework.Libraries.Foursquare.ResNaviDataModel;
using Ralvefen.UI.Helper;

namespace Ralvefen.UI.View.RA
{
    /// <summary>
    /// Vista de realidad aumentada (se abre al levantar el teléfono en el mapa): cada tienda es una etiqueta que el motor RA
    /// coloca en pantalla según la posición del GPS y la rotación del teléfono (sensor Motion), y un punto en el radar.
    /// </summary>
    public partial class ARView : PhoneApplicationPage
    {
        /// <summary>
        /// Distancia máxima visible en metros (plano lejano del motor RA).
        /// </summary>
        private const int DistanciaMaxima = 5000;

        private readonly AREngine engine = new AREngine();
        private readonly List<RestaurantInfoAdapter> tiendas = new List<RestaurantInfoAdapter>();
        private readonly DispatcherTimer timer = new DispatcherTimer();
        private Motion motion;
        private Matrix rotacion = Matrix.Identity;

        public ARView()
        {
            InitializeComponent();
            timer.Interval = TimeSpan.FromMilliseconds(30);
            timer.Tick += timer_Tick;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);

            if (!Motion.IsSupported)
            {
                lblMensaje.Text = RalvefenResource.ARViewNotSupportMotion;
                return;
            }
            GeoCoordinate ubicacion = App.TiendasViewModel.MyLocation;
            if (ubicacion == null)
            {
                lblMensaje.Text = RalvefenResource.Label_GPS_Off;
                return;
            }
            if (tiendas.Count == 0)
                CargaTiendas(ubicacion);

            try
            {
                motion = new Motion() { TimeBetweenUpdates = TimeSpan.FromMilliseconds(20) };
                motion.CurrentValueChanged += motion_CurrentValueChanged;
                motion.Start();
            }
            catch (InvalidOperationException)
            {
                lblMensaje.Text = RalvefenResource.ARViewStartMotionFailed;
                return;
            }
            radar.Start();
            timer.Start();
        }

        /// <summary>
        /// Al volver al mapa con el teléfono levantado, "SalirRA" hace que la siguiente inclinación apague la vista RA en
        /// lugar de abrirla otra vez (Mapa.timer_Tick).
        /// </summary>
        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            base.OnNavigatedFrom(e);
            timer.Stop();
            radar.Stop();
            if (motion != null)
            {
                try
                {
                    motion.Stop();
                }
                catch (InvalidOperationException)
                {
                    MessageBox.Show(RalvefenResource.ARViewStopMotionFailed);
                }
            }
            App.Settings["SalirRA"] = "true";
        }

        /// <summary>
        /// Cada tienda con su punto en el mundo del motor (metros al este y al norte del teléfono) y en el radar.
        /// </summary>
        private void CargaTiendas(GeoCoordinate ubicacion)
        {
            engine.Initialize((int)canvasRA.Width, (int)canvasRA.Height, Vector3.Up, DistanciaMaxima);
            radar.SetDeviceLocation(ubicacion.Longitude, ubicacion.Latitude);

            App.TiendasViewModel.ObtenerListTiendas().ForEach(tienda =>
            {
                var info = new RestaurantInfo()
                {
                    Id = tienda.nombre,
                    Name = tienda.nombre,
                    Address = tienda.direccion,
                    City = tienda.ciudad,
                    Province = tienda.provincia,
                    Coordinate = new GeoCoordinate(tienda.latitud, tienda.longitud)
                };
                info.Dist = Math.Round(info.Coordinate.GetDistanceTo(ubicacion)).ToString();
                tiendas.Add(new RestaurantInfoAdapter(info, AREngine.ConvertToXnaCoordinate(info.Coordinate, ubicacion, Vector3.Zero)));
                radar.AddVenueLocation(tienda.longitud, tienda.latitud);
            });
            listRA.ItemsSource = tiendas;
        }

        void motion_CurrentValueChanged(object sender, SensorReadingEventArgs<MotionReading> e)
        {
            rotacion = e.SensorReading.Attitude.RotationMatrix;
        }

        /// <summary>
        /// Proyecta cada tienda con la última rotación del teléfono; solo se ven las que caen en pantalla.
        /// </summary>
        void timer_Tick(object sender, EventArgs e)
        {
            foreach (RestaurantInfoAdapter tienda in tiendas)
            {
                Vector3 proyeccion = engine.Project(tienda.CoordinationPoint, rotacion);
                if (engine.IsWithinScreen(proyeccion))
                {
                    tienda.Left = (int)proyeccion.X;
                    tienda.Top = (int)proyeccion.Y;
                    tienda.Visibility = Visibility.Visible;
                }
                else
                {
                    tienda.Visibility = Visibility.Collapsed;
                }
            }
        }
    }
}
