using System.IO.IsolatedStorage;
using System.Windows;
using Microsoft.Phone.Controls;
using Ralvefen.UI.ViewModel;

namespace Ralvefen.UI
{
    public partial class App : Application
    {
        private static RewardsViewModel rewardsViewModel = null;

        /// <summary>
        /// Marco de navegación de la aplicación (RootVisual).
        /// </summary>
        public PhoneApplicationFrame RootFrame { get; private set; }

        public App()
        {
            InitializeComponent();
            RootFrame = new PhoneApplicationFrame();
            RootVisual = RootFrame;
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
