/*
 * Creates the SplashViewModel and listens for its completion and error events. On completion it
 * updates the stars and goes to Home. On error it shows a message for the kind of failure and a
 * retry button.
 */
using System;
using System.Windows;
using Microsoft.Phone.Controls;
using Ralvefen.UI.Helper;
using Ralvefen.UI.Model;
using Ralvefen.UI.ViewModel;

namespace Ralvefen.UI.View
{
    /// <summary>
    /// Página de inicio: descarga los catálogos (SplashViewModel) y pasa a Home.
    /// </summary>
    public partial class Splash : PhoneApplicationPage
    {
        SplashViewModel splashViewModel;

        public Splash()
        {
            InitializeComponent();
            splashViewModel = new SplashViewModel();
            splashViewModel.LoadCompleted += splashViewModel_LoadCompleted;
            splashViewModel.DownloadError += splashViewModel_DownloadError;
        }

        void splashViewModel_LoadCompleted(object sender, EventArgs e)
        {
            // Runs before navigating. Home removes this page from the back stack on a new
            // navigation, so Back from Home never comes here again.
            splashViewModel.ActualizaEstrellas();
            NavigationService.Navigate(new Uri(RalvefenResource.View_Home, UriKind.Relative));
        }

        void splashViewModel_DownloadError(object sender, EventArgs e)
        {
            // The error kind arrives as the sender and is cast to ErrorData. Any kind other than
            // TimeOut or ErrorInRequest gets the invalid-data message.
            switch ((ErrorData)sender)
            {
                case ErrorData.TimeOut:
                    lblEstado.Text = "El servidor tardó demasiado en responder.";
                    break;
                case ErrorData.ErrorInRequest:
                    lblEstado.Text = "No hay conexión con el servidor.";
                    break;
                default:
                    lblEstado.Text = "Los datos recibidos no son válidos.";
                    break;
            }
            btnReintentar.Visibility = Visibility.Visible;
        }

        private void btnReintentar_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            lblEstado.Text = "Descargando...";
            // The button stays hidden until the next DownloadError shows it, so only one retry can
            // be requested at a time.
            btnReintentar.Visibility = Visibility.Collapsed;
            splashViewModel.Reintentar();
        }
    }
}
