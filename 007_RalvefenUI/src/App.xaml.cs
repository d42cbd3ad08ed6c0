using System.IO.IsolatedStorage;
using System.Windows;
using Microsoft.Phone.Controls;
using Ralvefen.UI.ViewModel;

namespace Ralvefen.UI
{
    public partial class App : Application
    {
        private static RewardsViewModel rewardsViewModel = null;
        private static MainViewModel viewModel = null;
        private static FavoritosViewModel favoritosViewModel = null;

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
    }
}
