/*
 * Saves the selected built drink as a favourite, with an owner, a nickname and notes entered on
 * this page. On Loaded the page shows the drink name and, if App.ViewModel.ContactsList is null,
 * asks App.ViewModel to load contacts. Tapping the owner field toggles a contacts panel and hides
 * the app bar while the panel is shown. Choosing a contact fills in the owner and closes the
 * panel, and Back closes an open panel instead of leaving the page. Saving copies the fields onto
 * SelectedDetalleConstructor, adds it through FavoritosViewModel, removes two back-stack entries
 * and goes back.
 */
using Microsoft.Phone.Shell;
using Ralvefen.UI.Helper;
using Ralvefen.UI.Model;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using Ralvefen.UI.ViewModel;

namespace Ralvefen.UI.View.Bebidas
{
    public partial class Guadar : PhoneApplicationPage
    {
        /// <summary>
        /// True while the contacts panel is shown; the tap, back and selection handlers use it to
        /// keep the panel and the app bar visibility in step.
        /// </summary>
        bool isLoadContactos;

        public Guadar()
        {
            InitializeComponent();

            DataContext = App.ViewModel;

            this.Loaded += new RoutedEventHandler(Guadar_Loaded);
        }

        void Guadar_Loaded(object sender, RoutedEventArgs e)
        {
            lblNombre.Text = App.BebidasViewModel.SelectedItemBebida.nombre;

            if (App.ViewModel.ContactsList == null)
            {
                App.ViewModel.LoadContacts();
                App.ViewModel.ContactDataDownloadCompleted += new EventHandler(ViewModel_ContactDataDownloadCompleted);
            }

            // Setting the selection to null raises SelectionChanged with no item, which
            // contactsList_SelectionChanged ignores.
            contactsList.SelectedItem = null;
        }

        void ViewModel_ContactDataDownloadCompleted(object sender, EventArgs e)
        {
            // The handler only removes itself; a new delegate for the same method and target
            // compares equal, so the removal matches the one added in Guadar_Loaded.
            App.ViewModel.ContactDataDownloadCompleted -= new EventHandler(ViewModel_ContactDataDownloadCompleted);
        }

        private void txtPropietario_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            if (isLoadContactos)
            {
                Contacts.Visibility = Visibility.Collapsed;
                this.ApplicationBar.IsVisible = true;
                isLoadContactos = false;
            }
            else
            {
                Contacts.Visibility = Visibility.Visible;
                this.ApplicationBar.IsVisible = false;
                isLoadContactos = true;
            }
        }

        protected override void OnBackKeyPress(CancelEventArgs e)
        {
            if (isLoadContactos)
            {
                Contacts.Visibility = Visibility.Collapsed;
                this.ApplicationBar.IsVisible = true;
                isLoadContactos = false;
                // Cancelling keeps the user on this page, so Back only closes the panel.
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }

        private void contactsList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (contactsList.SelectedItem != null)
            {
                // Items that are not a Contact come back null from the cast and leave the panel
                // open.
                Microsoft.Phone.UserData.Contact selContact = contactsList.SelectedItem as Microsoft.Phone.UserData.Contact;
                if (selContact != null)
                {
                    txtPropietario.Text = selContact.DisplayName;
                    Contacts.Visibility = Visibility.Collapsed;
                    this.ApplicationBar.IsVisible = true;
                    isLoadContactos = false;
                }
            }
        }

        private void ApbGuardar_Click(object sender, EventArgs e)
        { 
            // When nothing is selected nothing is saved, but the navigation below still runs.
            if (App.BebidasViewModel.SelectedDetalleConstructor != null)
            {
                App.BebidasViewModel.SelectedDetalleConstructor.Propietario = txtPropietario.Text;
                App.BebidasViewModel.SelectedDetalleConstructor.Nickname = txtNickname.Text;
                App.BebidasViewModel.SelectedDetalleConstructor.Notas = txtNota.Text;

                App.FavoritosViewModel.AgregaFavorito<Model.DetalleConstructor>(App.BebidasViewModel.SelectedDetalleConstructor, Helper.Accion.Constructor);
            }

            // Two entries are removed so that GoBack skips the two pages that led here; the back
            // stack must hold at least three entries, or GoBack has nowhere to go.
            this.NavigationService.RemoveBackEntry();
            this.NavigationService.RemoveBackEntry();

            this.NavigationService.GoBack();
        }

        private void txtNickname_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Enter in the nickname box moves focus to the notes box.
                txtNota.Focus();
            }
        }

        private void txtNota_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Enter in the notes box moves focus to the page itself, off the text box.
                this.Focus();
            }
        }
    }
}
