/*
 * Shows the detail page for the drink held in App.BebidasViewModel.SelectedItemBebida, which
 * becomes the DataContext when the page is built. On each Loaded the application bar is rebuilt
 * with two buttons: an add or a remove favourite button, chosen by whether
 * FavoritosViewModel.FavoritoConstructor holds a favourite with the drink's name, and a button
 * that opens the builder page. The add and remove handlers build a DetalleConstructor from the
 * selected drink, pass it with Accion.Constructor to FavoritosViewModel, and then rebuild the bar
 * in the opposite state. Tapping the thumbnail shows the full image and hides the bar, and tapping
 * the image reverses this.
 */
#region

using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Microsoft.Phone.Shell;
using Ralvefen.UI.Helper;
using Ralvefen.UI.ViewModel;
using Ralvefen.UI.Model;

#endregion

namespace Ralvefen.UI.View.Bebidas
{
  public partial class Detalle
  {
    /// <summary>
    /// True while the enlarged image is shown, so that imgthumbnail_Tap acts only once until
    /// ContentImage_Tap resets it.
    /// </summary>
    private bool IsVisible = false;
    /// <summary>
    /// Written only by VerificaFavorito and read only in Detalle_Loaded; the click handlers switch
    /// the bar directly without updating it.
    /// </summary>
    private bool EstatusFavorito = false;

    public Detalle()
    {
      InitializeComponent();

      // The DataContext is taken once, so changing SelectedItemBebida later does not rebind this
      // page.
      DataContext = App.BebidasViewModel.SelectedItemBebida;

      this.Loaded += new RoutedEventHandler(Detalle_Loaded);
    }

    void Detalle_Loaded(object sender, RoutedEventArgs e)
    {
        if (this.ApplicationBar == null)
        {
            this.ApplicationBar = new ApplicationBar();
        }

        // The bar is cleared first so that a second Loaded, such as when returning from the
        // builder page, does not stack duplicate buttons.
        this.ApplicationBar.Buttons.Clear();

        // This must run before the branch below, which reads the EstatusFavorito value it sets.
        VerificaFavorito();

        // Both branches add the builder button second; only the favourite button's icon, label and
        // click handler differ.
        if (EstatusFavorito == false)
        {
            var appBarFavorito = new ApplicationBarIconButton(new Uri(RalvefenResource.Icon_AgregarFavoritos, UriKind.Relative))
            {
                Text = RalvefenResource.Label_AddMisBebidas
            };
            appBarFavorito.Click += appBarFavorito_Click;
            ApplicationBar.Buttons.Add(appBarFavorito);

            ApplicationBarIconButton appBarConstructor = new ApplicationBarIconButton(new Uri(RalvefenResource.Icon_EditarBebidas, UriKind.Relative))
            {
              Text = RalvefenResource.Label_ConstruirBebida
            };
            appBarConstructor.Click += appBarConstructor_Click;
            ApplicationBar.Buttons.Add(appBarConstructor);

        }
        else
        {
            var appBarFavorito = new ApplicationBarIconButton(new Uri(RalvefenResource.Icon_QuitarFavoritos, UriKind.Relative))
            {
                Text = RalvefenResource.Label_EliminarMisBebidas
            };
            appBarFavorito.Click += appBarEliminaFavorito_Click;
            ApplicationBar.Buttons.Add(appBarFavorito);

          ApplicationBarIconButton appBarConstructor = new ApplicationBarIconButton(new Uri(RalvefenResource.Icon_EditarBebidas, UriKind.Relative))
          {
            Text = RalvefenResource.Label_ConstruirBebida
          };
          appBarConstructor.Click += appBarConstructor_Click;
          ApplicationBar.Buttons.Add(appBarConstructor);
        }
    }

    private void appBarConstructor_Click(object sender, EventArgs e)
    {
      // Returning from the builder page raises Loaded again, and that rebuilds the bar from a
      // fresh favourite check.
      this.NavigationService.Navigate(new Uri(RalvefenResource.View_ConstructorBebidas, UriKind.Relative));
    }

    void appBarEliminaFavorito_Click(object sender, EventArgs e)
    {
        // The record is built exactly as in appBarFavorito_Click: the drink's fields are copied,
        // the size is fixed to the large label, the owner is fixed to Propietario_Yo, and
        // IsFavorito is set to true.
        Model.DetalleConstructor _constructor = new Model.DetalleConstructor();

        _constructor.Nombre = App.BebidasViewModel.SelectedItemBebida.nombre;
        _constructor.Descripcion = App.BebidasViewModel.SelectedItemBebida.descripcion;
        _constructor.Imagen = App.BebidasViewModel.SelectedItemBebida.imagen;
        _constructor.Disponibilidad = App.BebidasViewModel.SelectedItemBebida.disponibilidad;
        _constructor.Tamaño = RalvefenResource.Label_TamanioGrande;
        _constructor.Tipo = App.BebidasViewModel.SelectedItemBebida.subcategoria;
        _constructor.Propietario = RalvefenResource.Propietario_Yo; 
        _constructor.IsFavorito = true;

        App.FavoritosViewModel.EliminaFavorito<Model.DetalleConstructor>(_constructor, Helper.Accion.Constructor);

        // After removal the bar goes straight to the add state, with no new call to
        // VerificaFavorito.
        this.ApplicationBar.Buttons.Clear();
        var appBarFavorito = new ApplicationBarIconButton(new Uri(RalvefenResource.Icon_AgregarFavoritos, UriKind.Relative))
        {
            Text = RalvefenResource.Label_AddMisBebidas
        };
        appBarFavorito.Click += appBarFavorito_Click;
        ApplicationBar.Buttons.Add(appBarFavorito);

        ApplicationBarIconButton appBarConstructor = new ApplicationBarIconButton(new Uri(RalvefenResource.Icon_EditarBebidas, UriKind.Relative))
        {
          Text = RalvefenResource.Label_ConstruirBebida
        };
        appBarConstructor.Click += appBarConstructor_Click;
        ApplicationBar.Buttons.Add(appBarConstructor);
    }

    private void appBarFavorito_Click(object sender, EventArgs e)
    {
        Model.DetalleConstructor _constructor = new Model.DetalleConstructor();
        _constructor.Nombre = App.BebidasViewModel.SelectedItemBebida.nombre;
        _constructor.Descripcion = App.BebidasViewModel.SelectedItemBebida.descripcion;
        _constructor.Imagen = App.BebidasViewModel.SelectedItemBebida.imagen;
        _constructor.Disponibilidad = App.BebidasViewModel.SelectedItemBebida.disponibilidad;
        _constructor.Tamaño = RalvefenResource.Label_TamanioGrande;
        _constructor.Tipo = App.BebidasViewModel.SelectedItemBebida.subcategoria;
        _constructor.Propietario = RalvefenResource.Propietario_Yo; 
        _constructor.IsFavorito = true;

        App.FavoritosViewModel.AgregaFavorito<Model.DetalleConstructor>(_constructor, Helper.Accion.Constructor);

        // After adding, the bar switches to the remove state and keeps the builder button second,
        // which matches what Detalle_Loaded builds for a favourite.
        this.ApplicationBar.Buttons.Clear();
        var appBarFavorito = new ApplicationBarIconButton(new Uri(RalvefenResource.Icon_QuitarFavoritos, UriKind.Relative))
        {
            Text = RalvefenResource.Label_EliminarMisBebidas
        };
        appBarFavorito.Click += appBarEliminaFavorito_Click;
        ApplicationBar.Buttons.Add(appBarFavorito);

        ApplicationBarIconButton appBarConstructor = new ApplicationBarIconButton(new Uri(RalvefenResource.Icon_EditarBebidas, UriKind.Relative))
        {
          Text = RalvefenResource.Label_ConstruirBebida
        };
        appBarConstructor.Click += appBarConstructor_Click;
        ApplicationBar.Buttons.Add(appBarConstructor);
    }

    private void VerificaFavorito()
    {
        // Favourites are matched by name and by IsFavorito being true. For a drink named Mocha,
        // one matching entry sets true and none sets false; two matching entries make
        // SingleOrDefault throw InvalidOperationException.
        var objFavorito = App.BebidasViewModel.SelectedItemBebida;
        var select =
        from c in App.FavoritosViewModel.FavoritoConstructor
        where c.Nombre.Equals(objFavorito.nombre) && c.IsFavorito.Equals(true)
        select c;

        if (select.SingleOrDefault() != null)
        {
            EstatusFavorito = true;
        }
        else
        {
            EstatusFavorito = false;
        }
    }

    private void imgthumbnail_Tap(object sender, GestureEventArgs e)
    {
        // While the image is shown, further taps on the thumbnail do nothing.
        if (!IsVisible)
        {
            IsVisible = true;
            this.ApplicationBar.IsVisible = false;
            ContentImage.Visibility = Visibility.Visible;
        }
    }

    private void ContentImage_Tap(object sender, GestureEventArgs e)
    {
        // This resets the state without a check, so it also restores the bar when it was already
        // visible.
        IsVisible = false;
        this.ApplicationBar.IsVisible = true;
        ContentImage.Visibility = Visibility.Collapsed;
    }

  }
}
