/*
 * Shows the selected saved drink and puts its name in an editable message box. A Twitter button is
 * added to a fresh application bar only when the "Twitter" setting allows it. Tapping the button
 * turns a post built from a resource title and the current message text into an address and opens
 * it in the browser.
 */
using System;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using Microsoft.Phone.Tasks;
using Ralvefen.UI.Helper;

namespace Ralvefen.UI.View.Favoritos
{
    /// <summary>
    /// Comparte la bebida guardada en Twitter: abre en el navegador el enlace de TwitterTimeLinePost.
    /// El botón sólo aparece con Twitter activado en la configuración.
    /// </summary>
    public partial class Publicar : PhoneApplicationPage
    {
        public Publicar()
        {
            InitializeComponent();

            // The page needs BebidasViewModel.SelectedDetalleConstructor to be set before it is
            // built. Its Nombre only seeds the message, which the user can edit before posting.
            DataContext = App.BebidasViewModel.SelectedDetalleConstructor;
            txtMensaje.Text = App.BebidasViewModel.SelectedDetalleConstructor.Nombre;

            ApplicationBar = new ApplicationBar();
            // Contains is checked first so a missing key never reaches the indexer. The stored
            // value is turned to text and parsed, so either a bool or a string such as "true"
            // turns the button on.
            if (App.Settings.Contains("Twitter") && System.Convert.ToBoolean(App.Settings["Twitter"].ToString()))
            {
                ApplicationBarIconButton apbTwitter = new ApplicationBarIconButton { Text = "twitter", IconUri = new Uri("/Assets/AppBar/twitter.png", UriKind.Relative) };
                apbTwitter.Click += new EventHandler(apbTwitter_Click);
                ApplicationBar.Buttons.Add(apbTwitter);
            }
        }

        private void apbTwitter_Click(object sender, EventArgs e)
        {
            TwitterTimeLinePost post = new TwitterTimeLinePost();
            post.titulo = RalvefenResource.DescripcionCorreo;
            post.message = txtMensaje.Text;

            WebBrowserTask browser = new WebBrowserTask();
            // getParameters must return an absolute address, or the Uri constructor throws before
            // the browser opens.
            browser.Uri = new Uri(post.getParameters(), UriKind.Absolute);
            browser.Show();
        }
    }
}
