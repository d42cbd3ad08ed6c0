/*
 * Shows the coffee held in App.CafesViewModel.SelectedItemCafe with one app-bar button that adds
 * it to or removes it from the coffee favourites. On Loaded, VerificaFavorito looks up
 * FavoritosViewModel.FavoritoCafes by name to choose which button to show. Each click passes the
 * selected Cafe object itself with Accion.Cafe and swaps the button to the opposite state, without
 * a new check. Tapping the thumbnail shows the full image and hides the bar, and tapping the image
 * restores both.
 */
#region

using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Microsoft.Phone.Shell;
using Ralvefen.UI.Helper;
using Ralvefen.UI.ViewModel;

#endregion

namespace Ralvefen.UI.View.Cafes
{
  public partial class Detalle
  {
    /// <summary>
    /// True while the enlarged image is shown, so that repeated thumbnail taps are ignored until
    /// ContentImage_Tap resets it.
    /// </summary>
    private bool IsVisible = false;
    private bool EstatusFavorito = false;

    public Detalle()
    {
      InitializeComponent();

      // The DataContext is taken once in the constructor, so SelectedItemCafe must be set before
      // this page is created.
      DataContext = App.CafesViewModel.SelectedItemCafe;

      Loaded += Detalle_Loaded;
    }

    /// <summary>
    /// As on the drinks page, the buttons are cleared first, so a second Loaded shows one
    /// favourite button.
    /// </summary>
    void Detalle_Loaded(object sender, RoutedEventArgs e)
    {
      // A bar is created only when the page does not already have one.
      if (ApplicationBar == null)
      {
        this.ApplicationBar = new ApplicationBar();
      }

      this.ApplicationBar.Buttons.Clear();

      VerificaFavorito();
     
      if (EstatusFavorito == false)
      {
        var appBarFavorito = new ApplicationBarIconButton(new Uri("/Assets/AppBar/actionbar_icon_agregarfavoritos.png", UriKind.Relative)) { Text = "Añadir a cafes" };
        appBarFavorito.Click += appBarFavorito_Click;
        ApplicationBar.Buttons.Add(appBarFavorito);
      }
      else
      {
        var appBarFavorito = new ApplicationBarIconButton(new Uri("/Assets/AppBar/actionbar_icon_quitarfavoritos.png", UriKind.Relative)) { Text = "Eliminar de cafes" };
        appBarFavorito.Click += appBarEliminaFavorito_Click;
        ApplicationBar.Buttons.Add(appBarFavorito);
      }
    }

    void appBarEliminaFavorito_Click(object sender, EventArgs e)
    {
        // Unlike the drinks page, this passes the selected model object directly rather than
        // building a new record from its fields.
        App.FavoritosViewModel.EliminaFavorito<Model.Cafe>(App.CafesViewModel.SelectedItemCafe, Accion.Cafe);

        this.ApplicationBar.Buttons.Clear();
        var appBarFavorito = new ApplicationBarIconButton(new Uri("/Assets/AppBar/actionbar_icon_agregarfavoritos.png", UriKind.Relative)) { Text = "Añadir a cafes" };
        appBarFavorito.Click += appBarFavorito_Click;
        ApplicationBar.Buttons.Add(appBarFavorito);
    }

    private void appBarFavorito_Click(object sender, EventArgs e)
    {
        App.FavoritosViewModel.AgregaFavorito<Model.Cafe>(App.CafesViewModel.SelectedItemCafe, Accion.Cafe);

        this.ApplicationBar.Buttons.Clear();
        var appBarFavorito = new ApplicationBarIconButton(new Uri("/Assets/AppBar/actionbar_icon_quitarfavoritos.png", UriKind.Relative)) { Text = "Eliminar de cafes" };
        appBarFavorito.Click += appBarEliminaFavorito_Click;
        ApplicationBar.Buttons.Add(appBarFavorito);
    }

    private void VerificaFavorito()
    {
      // If no coffee is selected, EstatusFavorito keeps its previous value, which is false on a
      // new page.
      if (App.CafesViewModel.SelectedItemCafe != null)
      {
        // Matching is by nombre alone. For a coffee named Espresso, one favourite with that name
        // gives true and none gives false; two with that name make SingleOrDefault throw
        // InvalidOperationException.
        Model.Cafe _favorito = App.FavoritosViewModel.FavoritoCafes.Where(c => c.nombre.Equals(App.CafesViewModel.SelectedItemCafe.nombre)).SingleOrDefault();

        if (_favorito != null)
        {
          EstatusFavorito = true;
        }
        else
        {
          EstatusFavorito = false;
        }
      }
    }

    private void imgthumbnail_Tap(object sender, GestureEventArgs e)
    {
      if (!IsVisible)
      {
        IsVisible = true;
        ApplicationBar.IsVisible = false;
        ContentImage.Visibility = Visibility.Visible;
      }
    }

    private void ContentImage_Tap(object sender, GestureEventArgs e)
    {
      // This resets the state without a check, restoring the bar and collapsing the image whatever
      // the earlier state was.
      IsVisible = false;
      ApplicationBar.IsVisible = true;
      ContentImage.Visibility = Visibility.Collapsed;
    }
  }
}
