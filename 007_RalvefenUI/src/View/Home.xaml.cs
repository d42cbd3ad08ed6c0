using System;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using Ralvefen.UI.Helper;

namespace Ralvefen.UI.View
{
    /// <summary>
    /// Menú principal: un botón por sección; el Tag de cada botón es la clave de su vista en RalvefenResource.
    /// </summary>
    public partial class Home : PhoneApplicationPage
    {
        public Home()
        {
            InitializeComponent();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            // La descarga no se repite al volver: Splash sale de la pila.
            if (e.NavigationMode == NavigationMode.New)
                NavigationService.RemoveBackEntry();
        }

        private void btnSeccion_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            string vista = RalvefenResource.ResourceManager.GetString((string)((Button)sender).Tag);
            NavigationService.Navigate(new Uri(vista, UriKind.Relative));
        }
    }
}
