/*
 * Lists the drinks that BebidasViewModel.ObtenerBebidas returns for the "fitro" query value, with
 * the title built from "bebida". Selecting one stores it as SelectedItemBebida, which the detail
 * page reads in its constructor, and then opens that page.
 */
#region

using System;
using System.Windows;
using Ralvefen.UI.ViewModel;
using Microsoft.Phone.Controls;
using System.Windows.Controls;
using Ralvefen.UI.Model;

#endregion

namespace Ralvefen.UI.View.Bebidas
{
  public partial class Listado
  {
    public Listado()
    {
      InitializeComponent();

      DataContext = App.BebidasViewModel;
    }

    protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
    {
      base.OnNavigatedTo(e);

      // The QueryString indexer throws KeyNotFoundException when a key is missing, so the
      // navigation URI must carry both "fitro" and "bebida".
      string _filtro = NavigationContext.QueryString["fitro"];
      lblTitulo.Text = "BEBIDA " + NavigationContext.QueryString["bebida"];
      lblNombre.Text = _filtro;

      listBebida.ItemsSource = App.BebidasViewModel.ObtenerBebidas(_filtro);
    }

    private void listBebida_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      if (listBebida.SelectedItem != null)
      {
        // This must be set before Navigate, because the detail page takes its DataContext from it
        // when it is built.
        App.BebidasViewModel.SelectedItemBebida = listBebida.SelectedItem as Model.Bebida;
        this.NavigationService.Navigate(new Uri(Helper.RalvefenResource.View_DetalleBebidas, UriKind.Relative));
      }
    }
  }
}
