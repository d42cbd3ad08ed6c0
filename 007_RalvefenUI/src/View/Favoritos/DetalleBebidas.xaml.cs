/*
 * Shows the drink held in App.BebidasViewModel.SelectedDetalleConstructor and offers app-bar
 * actions for it: edit, view details, email and, when a social switch is on, share. Edit, details
 * and share navigate to other pages with no query parameters, and email opens the platform
 * composer filled from the same selection.
 */
namespace Ralvefen.UI.View.Favoritos
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using Microsoft.Phone.Controls;
    using Microsoft.Phone.Shell;
    using Ralvefen.Entities;
    using Ralvefen.UI.Helper;
    using Microsoft.Phone.Tasks;

    public partial class DetalleBebidas : PhoneApplicationPage
    {
        public DetalleBebidas()
        {
            this.InitializeComponent();

            // Binds the page to the shared selected drink, so that selection must be set before
            // navigating here.
            DataContext = App.BebidasViewModel.SelectedDetalleConstructor;

            // The share button is added when either network is on. Twitter is checked when Facebook
            // is off or was never set.
            if (App.Settings.Contains("Facebook") || App.Settings.Contains("Twitter"))
            {
                // The Contains check runs first, so an absent Facebook key counts as false and the
                // indexer is not read. Example: with Facebook absent and Twitter stored as true,
                // the button is added through the Twitter branch.
                Boolean facebook = App.Settings.Contains("Facebook") && System.Convert.ToBoolean(App.Settings["Facebook"].ToString());
                if(facebook)
                {
                    ApplicationBarIconButton ApbCompartir = new ApplicationBarIconButton { Text = "compartir", IconUri = new Uri("/Assets/AppBar/compartir.png", UriKind.Relative) };
                    ApbCompartir.Click += new EventHandler(apbCompartir_Click);
                    // Insert at index 1 places the button second and needs the bar to already hold
                    // at least one button. Only one branch can run, so the button is added at most
                    // once.
                    this.ApplicationBar.Buttons.Insert(1, ApbCompartir);
                }
                else
                {
                    if (App.Settings.Contains("Twitter"))
                    {
                        Boolean twitter = System.Convert.ToBoolean(App.Settings["Twitter"].ToString());
                        if (twitter)
                        {
                            ApplicationBarIconButton ApbCompartir = new ApplicationBarIconButton { Text = "compartir", IconUri = new Uri("/Assets/AppBar/compartir.png", UriKind.Relative) };
                            ApbCompartir.Click += new EventHandler(apbCompartir_Click);
                            this.ApplicationBar.Buttons.Insert(1, ApbCompartir);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Evento que permite publicar la bebida seleccionada.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void apbCompartir_Click(object sender, EventArgs e)
        {
            this.NavigationService.Navigate(new Uri("/View/Favoritos/Publicar.xaml", UriKind.Relative));
        }

        /// <summary>
        /// Componente que envia a aplicacion para poder editar los valores de la bebida.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ApbmEditar_Click(object sender, EventArgs e)
        {
            this.NavigationService.Navigate(new Uri("/View/Favoritos/Editar.xaml", UriKind.Relative));
        }

        private void ApbDetalle_Click(object sender, EventArgs e)
        {
            this.NavigationService.Navigate(new Uri("/View/Bebidas/DetalleConstructor.xaml", UriKind.Relative));
        }

        private void ApbCorreo_Click(object sender, EventArgs e)
        {
            EmailComposeTask emailComposeTask = new EmailComposeTask();

            emailComposeTask.Subject = "Añade esta bebida a tus favoritos.";
            // The body names the drink taken from the same selection the page is bound to.
            emailComposeTask.Body = String.Format("Acabo de guardar mi bebida {0} de Ralvefen Coffee mediante su aplicación móvil.", App.BebidasViewModel.SelectedDetalleConstructor.Nombre);

            // Show opens the email composer with this subject and body; the recipient is left for
            // the user to fill in.
            emailComposeTask.Show();
        }

    }
}
