/*
 * Binds the page to BebidasViewModel.SelectedDetalleConstructor and the ctrVaso control to its
 * Arte.Venti, so both must be set before this page is built.
 */
#region

using System.Windows;
using System.Windows.Interactivity;
using Ralvefen.UI.ViewModel;
using Microsoft.Phone.Controls;

#endregion

namespace Ralvefen.UI.View.Bebidas
{
  public partial class DetalleConstructor
  {
    public DetalleConstructor()
    {
      InitializeComponent();

      DataContext = App.BebidasViewModel.SelectedDetalleConstructor;
      ctrVaso.DataContext = App.BebidasViewModel.SelectedDetalleConstructor.Arte.Venti;
    }

  }
}
