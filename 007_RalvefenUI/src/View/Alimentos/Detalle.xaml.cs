/*
 * Shows the food currently selected in the shared foods view model and lets the user add it to or
 * remove it from favourites through one application bar button. On each load the page checks the
 * favourites list by name and shows either an add button or a remove button. Each click updates
 * the favourites view model and replaces the button with its opposite, so the bar holds one button
 * at a time. Tapping the thumbnail shows the full image and hides the bar, and tapping that image
 * reverses both.
 */
using Microsoft.Phone.Controls;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Ralvefen.UI.ViewModel;
using Microsoft.Phone.Shell;
using Ralvefen.UI.Model;
using Ralvefen.UI.Helper;

namespace Ralvefen.UI.View.Alimentos
{
    public partial class Detalle : PhoneApplicationPage
    {
        /// <summary>
        /// True while the enlarged image is shown; the thumbnail handler runs its show step only
        /// when this is false.
        /// </summary>
        bool IsVisible = false;
        /// <summary>
        /// Result of the latest VerificaFavorito call; it decides which button Detalle_Loaded adds.
        /// </summary>
        bool EstatusFavorito = false;

        public Detalle()
        {
            InitializeComponent();
            // The data context is captured once at construction, so the page keeps showing the
            // food that was selected before navigation even if the selection changes later.
            DataContext = App.AlimentosViewModel.SelectedItemComida;
            this.Loaded += new RoutedEventHandler(Detalle_Loaded);
        }

        /// <summary>
        /// Loaded runs on every return to the page, so the buttons are cleared before the
        /// favourite button is added.
        /// </summary>
        void Detalle_Loaded(object sender, RoutedEventArgs e)
        {
            // The bar is created here when none exists yet, so the Clear and Add calls that follow
            // always have a bar to work on.
            if (base.ApplicationBar == null)
            {
                this.ApplicationBar = new ApplicationBar();
            }

            base.ApplicationBar.Buttons.Clear();

            // The status is refreshed before the button is chosen because favourites can change
            // between loads.
            VerificaFavorito();
            
            if (!EstatusFavorito)
            {
                ApplicationBarIconButton btnAppBarFavorites = new ApplicationBarIconButton(new Uri("/Assets/AppBar/actionbar_icon_agregarfavoritos.png", UriKind.Relative)) { Text = "Añadir" };
                btnAppBarFavorites.Click += new EventHandler(appBarFavorito_Click);
                base.ApplicationBar.Buttons.Add(btnAppBarFavorites);
            }
            else
            {
                ApplicationBarIconButton btnAppBarFavorites = new ApplicationBarIconButton(new Uri("/Assets/AppBar/actionbar_icon_quitarfavoritos.png", UriKind.Relative)) { Text = "Eliminar" };
                btnAppBarFavorites.Click += new EventHandler(appBarEliminaFavorito_Click);
                base.ApplicationBar.Buttons.Add(btnAppBarFavorites);
            }
        }

        #region Lógica Favoritos

        /// <summary>
        /// The remove and add handlers rebuild the bar the same way: change the favourite, clear
        /// the buttons, then add the opposite button wired to the other handler.
        /// </summary>
        void appBarEliminaFavorito_Click(object sender, EventArgs e)
        {
            App.FavoritosViewModel.EliminaFavorito<Ralvefen.UI.Model.Comida>(App.AlimentosViewModel.SelectedItemComida, Accion.Comida);
            base.ApplicationBar.Buttons.Clear();
            ApplicationBarIconButton btnAppBarFavorites = new ApplicationBarIconButton(new Uri("/Assets/AppBar/actionbar_icon_agregarfavoritos.png", UriKind.Relative)) { Text = "Añadir a Alimentos" };
            btnAppBarFavorites.Click += new EventHandler(appBarFavorito_Click);
            base.ApplicationBar.Buttons.Add(btnAppBarFavorites);
        }

        void appBarFavorito_Click(object sender, EventArgs e)
        {
            App.FavoritosViewModel.AgregaFavorito<Ralvefen.UI.Model.Comida>(App.AlimentosViewModel.SelectedItemComida, Accion.Comida);
            base.ApplicationBar.Buttons.Clear();
            ApplicationBarIconButton btnAppBarFavorites = new ApplicationBarIconButton(new Uri("/Assets/AppBar/actionbar_icon_quitarfavoritos.png", UriKind.Relative)) { Text = "Eliminar de Alimentos" };
            btnAppBarFavorites.Click += new EventHandler(appBarEliminaFavorito_Click);
            base.ApplicationBar.Buttons.Add(btnAppBarFavorites);
        }

        private void VerificaFavorito()
        {
            // With no selected food the status keeps its previous value, which is false on a new
            // page, so the add button is shown.
            if (App.AlimentosViewModel.SelectedItemComida != null)
            {
                // Matching is by nombre only; SingleOrDefault returns null when nothing matches
                // and throws when two favourites share the same name.
                var favorito = App.FavoritosViewModel.FavoritoComidas
                                    .Where(c => c.nombre.Equals(App.AlimentosViewModel.SelectedItemComida.nombre)).SingleOrDefault();

                if (favorito != null)
                {
                    EstatusFavorito = true;
                }
                else
                {
                    EstatusFavorito = false;
                }
            }
        }

        #endregion

        private void imgthumbnail_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            if (!IsVisible)
            {
                IsVisible = true;
                // The bar stays hidden while the image is shown and is restored in
                // ContentImage_Tap.
                base.ApplicationBar.IsVisible = false;
                ContentImage.Visibility = Visibility.Visible;
            }
        }

        private void ContentImage_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            // Any tap on the enlarged image resets the flag, so the next thumbnail tap can show
            // the image again.
            IsVisible = false;
            base.ApplicationBar.IsVisible = true;
            ContentImage.Visibility = Visibility.Collapsed;
        }

    }
}
