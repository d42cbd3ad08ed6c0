using System;
using System.Device.Location;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using Ralvefen.UI.ViewModel;

namespace Ralvefen.UI
{
    public partial class App : Application
    {
        private static RewardsViewModel rewardsViewModel = null;
        private static MainViewModel viewModel = null;
        private static FavoritosViewModel favoritosViewModel = null;
        private static BebidasViewModel bebidasViewModel = null;
        private static CafesViewModel cafesViewModel = null;
        private static AlimentosViewModel alimentosViewModel = null;
        private static TiendasViewModel tiendasViewModel = null;
        private GeoCoordinateWatcher watcher = null;

        /// <summary>
        /// Marco de navegación de la aplicación (RootVisual).
        /// </summary>
        public PhoneApplicationFrame RootFrame { get; private set; }

        public App()
        {
            InitializeComponent();
            RootFrame = new PhoneApplicationFrame();
            RootVisual = RootFrame;
            FavoritosViewModel.CargaFavoritos();
            // El mapa lee la realidad aumentada sin comprobar que el ajuste exista.
            if (!Settings.Contains("switch_RA"))
                Settings["switch_RA"] = false;
            RootFrame.Navigated += RootFrame_Navigated;
        }

        /// <summary>
        /// El GPS sigue al ajuste "GPS" (interruptor de Configura): en cada navegación se arranca o se detiene el
        /// GeoCoordinateWatcher; cada posición que da pasa a TiendasViewModel.MyLocation.
        /// </summary>
        private void RootFrame_Navigated(object sender, NavigationEventArgs e)
        {
            bool permitido = Settings.Contains("GPS") && Convert.ToBoolean(Settings["GPS"]);
            if (permitido && watcher == null)
            {
                watcher = new GeoCoordinateWatcher(GeoPositionAccuracy.High);
                watcher.PositionChanged += watcher_PositionChanged;
                watcher.Start();
            }
            else if (!permitido && watcher != null)
            {
                watcher.Stop();
                watcher = null;
                ViewModel.GpsDisponible = false;
                TiendasViewModel.MyLocation = null;
            }
        }

        private void watcher_PositionChanged(object sender, GeoPositionChangedEventArgs<GeoCoordinate> e)
        {
            TiendasViewModel.MyLocation = e.Position.Location;
            ViewModel.GpsDisponible = true;
        }

        /// <summary>
        /// Vista-modelo principal.
        /// </summary>
        public static MainViewModel ViewModel
        {
            get
            {
                if (viewModel == null)
                {
                    viewModel = new MainViewModel();
                }
                return viewModel;
            }
        }

        /// <summary>
        /// Favoritos del usuario, guardados en los ajustes.
        /// </summary>
        public static FavoritosViewModel FavoritosViewModel
        {
            get
            {
                if (favoritosViewModel == null)
                {
                    favoritosViewModel = new FavoritosViewModel();
                }
                return favoritosViewModel;
            }
        }

        /// <summary>
        /// Bebidas del menú: la elegida y la que se construye.
        /// </summary>
        public static BebidasViewModel BebidasViewModel
        {
            get
            {
                if (bebidasViewModel == null)
                {
                    bebidasViewModel = new BebidasViewModel();
                }
                return bebidasViewModel;
            }
        }

        /// <summary>
        /// Cafés por perfil.
        /// </summary>
        public static CafesViewModel CafesViewModel
        {
            get
            {
                if (cafesViewModel == null)
                {
                    cafesViewModel = new CafesViewModel();
                }
                return cafesViewModel;
            }
        }

        /// <summary>
        /// Alimentos por categoría.
        /// </summary>
        public static AlimentosViewModel AlimentosViewModel
        {
            get
            {
                if (alimentosViewModel == null)
                {
                    alimentosViewModel = new AlimentosViewModel();
                }
                return alimentosViewModel;
            }
        }

        /// <summary>
        /// Ajustes de la aplicación: el mismo objeto que IsolatedStorageSettings.ApplicationSettings.
        /// </summary>
        public static IsolatedStorageSettings Settings
        {
            get { return IsolatedStorageSettings.ApplicationSettings; }
        }

        /// <summary>
        /// Datos de Rewards del usuario con sesión abierta.
        /// </summary>
        public static RewardsViewModel RewardsViewModel
        {
            get
            {
                if (rewardsViewModel == null)
                {
                    rewardsViewModel = new RewardsViewModel();
                }
                return rewardsViewModel;
            }
        }

        /// <summary>
        /// Tiendas: mapa, selección, pines y ruta.
        /// </summary>
        public static TiendasViewModel TiendasViewModel
        {
            get
            {
                if (tiendasViewModel == null)
                {
                    tiendasViewModel = new TiendasViewModel();
                }
                return tiendasViewModel;
            }
        }

        /// <summary>
        /// Clave de Bing Maps que viaja en cada petición de ruta; no hay ninguna configurada.
        /// </summary>
        public static string BingApiKey
        {
            get { return "sin-configurar"; }
        }
    }
}
