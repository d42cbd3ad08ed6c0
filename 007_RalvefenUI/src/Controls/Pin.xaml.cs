/*
 * Shows a store pin whose description tile takes focus once loaded. Tapping the tile passes its
 * store and that store's schedule to the shared view models, then opens the store detail page.
 * When the tile loses focus, the active pin is removed unless the view model's pin-change flag is
 * set.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Phone.Controls;
using Ralvefen.UI.BusinessLogic;

namespace Ralvefen.UI.Controls
{
    public partial class Pin : UserControl
    {
        public Visibility TileDescripcion
        {
            set { CtrlTileDescripcion.Visibility = value;}
        }

        public Pin()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(Pin_Loaded);
        }
	
        void Pin_Loaded(object sender, RoutedEventArgs e)
        {
            // Focusing on load lets a later loss of focus reach the LostFocus handler.
            CtrlTileDescripcion.Focus();
        }
	
        private void CtrlTileDescripcion_Tap(object sender, GestureEventArgs e)
        {
            Button p = sender as Button;
            if( p!= null )
            {
                Model.Tienda  t= p.DataContext as Model.Tienda;
                App.TiendasViewModel.SelectedItemTienda = t;
                App.ViewModel.SelectedListHorarios = t.horario; 
                (Application.Current.RootVisual as PhoneApplicationFrame).Navigate(new System.Uri("/View/Tiendas/Detalle.xaml", System.UriKind.Relative));
            }
        }

        private void CtrlTileDescripcion_LostFocus(object sender, RoutedEventArgs e)
        {
            // A set flag spares the pin only once: it is cleared, so the next loss of focus
            // removes the active pin.
            if (App.TiendasViewModel.IsCambioPin == false)
                App.TiendasViewModel.EliminaPinActivo();
            else
                App.TiendasViewModel.IsCambioPin = false;
        }
    }
}
