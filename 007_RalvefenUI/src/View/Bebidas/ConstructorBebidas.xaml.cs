/*
 * Drink-builder page that edits App.BebidasViewModel.SelectedDetalleConstructor for the drink held
 * in SelectedItemBebida. The constructor creates a fresh DetalleConstructor and fills seven
 * looping selectors with option lists from App.ViewModel. It hooks each selector's
 * SelectionChanged to a handler that copies the chosen string into one field of that object, and
 * size changes also swap the cup artwork shown in five controls. The syrup and topping handlers
 * toggle a border and fold their shot selectors when "NO" is chosen. App-bar buttons show help or
 * open the save and detail pages, and the back key discards the configuration by replacing it with
 * a new empty one.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Microsoft.Phone.Controls.Primitives;
using Ralvefen.UI.Helper.Looping;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using Ralvefen.UI.Model;
using Ralvefen.UI.Helper;
using System;
using System.Windows.Navigation;

namespace Ralvefen.UI.View.Bebidas
{
    public partial class ConstructorBebidas : PhoneApplicationPage
    {

        public ConstructorBebidas()
        {
            InitializeComponent();
            // SelectedItemBebida is read here and several times below, so it must be set before
            // this page is constructed; if it is null, the .subcategoria read throws.
            this.DataContext = App.BebidasViewModel.SelectedItemBebida;
            // A new builder object for each page instance; every selection handler below writes
            // into it.
            App.BebidasViewModel.SelectedDetalleConstructor = new Model.DetalleConstructor();

            // The starting SelectedItem is set in the initializer, before the handler is attached,
            // so no handler runs for it. Of the selector fields, only Tamaño is then written by
            // hand further down; the others keep the DetalleConstructor defaults until the user
            // changes them.
            var tamaño = new ListLoopingDataSource<string>()
            {
                Items = App.ViewModel.ListTamanioBebida(),
                SelectedItem = "Grande"
            };
            tamaño.SelectionChanged += loopTamanio_SelectionChanged;
            this.sTamanio.DataSource = tamaño;

            var shots = new ListLoopingDataSource<string>()
            {
                Items = App.ViewModel.ListShots(),
                SelectedItem = "0"
            };
            shots.SelectionChanged += loopShot_SelectionChanged;
            this.sShots.DataSource = shots;

            var leches = new ListLoopingDataSource<string>()
            {
                Items = App.ViewModel.ListLeche(),
                SelectedItem = "NO"
            };
            leches.SelectionChanged += loopLeche_SelectionChanged;
            this.sLeche.DataSource = leches;

            var jarabe = new ListLoopingDataSource<string>()
            {
                Items = App.ViewModel.ListJarabe(),
                SelectedItem = "NO"
            };
            jarabe.SelectionChanged += loopJarabe_SelectionChanged;
            this.sJarabe.DataSource = jarabe;

            // The syrup and topping shot counts reuse the same ListShots options as the espresso
            // shots selector.
            var jarabeShot = new ListLoopingDataSource<string>()
            {
                Items = App.ViewModel.ListShots(),
                SelectedItem = "0"
            };
            jarabeShot.SelectionChanged += loopJarabeShot_SelectionChanged;
            this.sJarabeShots.DataSource = jarabeShot;

            // Starts visible to match the initial "NO" syrup selection, the same state
            // loopJarabe_SelectionChanged sets for "NO".
            this.brdJarabe.Visibility = System.Windows.Visibility.Visible;

            var topping = new ListLoopingDataSource<string>()
            {
                Items = App.ViewModel.ListToppings(),
                SelectedItem = "NO"
            };
            topping.SelectionChanged += loopTopping_SelectionChanged;
            this.sToppings.DataSource = topping;

            var toppingShots = new ListLoopingDataSource<string>()
            {
                Items = App.ViewModel.ListShots(),
                SelectedItem = "0"
            };
            toppingShots.SelectionChanged += loopToppingShot_SelectionChanged;
            this.sToppingsShots.DataSource = toppingShots;

            this.brdToppings.Visibility = System.Windows.Visibility.Visible;

            // CARGA CONSTRUCTOR CON VALORES INICIALES //
            App.BebidasViewModel.SelectedDetalleConstructor.Tamaño = "Grande";
            // Fields that have no selector are copied straight from the selected drink.
            App.BebidasViewModel.SelectedDetalleConstructor.Tipo = App.BebidasViewModel.SelectedItemBebida.subcategoria;
            App.BebidasViewModel.SelectedDetalleConstructor.Nombre = App.BebidasViewModel.SelectedItemBebida.nombre;
            App.BebidasViewModel.SelectedDetalleConstructor.Descripcion = App.BebidasViewModel.SelectedItemBebida.descripcion;
            App.BebidasViewModel.SelectedDetalleConstructor.Disponibilidad = App.BebidasViewModel.SelectedItemBebida.disponibilidad;
            App.BebidasViewModel.SelectedDetalleConstructor.Imagen = App.BebidasViewModel.SelectedItemBebida.imagen;
            // CARGA DE IMAGENES VACIO //
            ctrVaso1.DataContext = App.BebidasViewModel.SelectedItemBebida.Arte.Grande;
            ctrVaso2.DataContext = App.BebidasViewModel.SelectedItemBebida.Arte.Grande;
            ctrVaso3.DataContext = App.BebidasViewModel.SelectedItemBebida.Arte.Grande;
            ctrVaso4.DataContext = App.BebidasViewModel.SelectedItemBebida.Arte.Grande;
            ctrVaso5.DataContext = App.BebidasViewModel.SelectedItemBebida.Arte.Grande;

        }

        #region LoadLooping

        void loopToppingShot_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The sender is the looping data source whose selection changed, and its SelectedItem
            // is turned into the string stored in the builder; every handler below follows this
            // pattern.
            var ctrl = (sender as ListLoopingDataSource<string>);
            string selected = ctrl.SelectedItem.ToString();
            App.BebidasViewModel.SelectedDetalleConstructor.PersonalizadoShot = selected;
        }

        void loopTopping_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            var ctrl = (sender as ListLoopingDataSource<string>);
            string selected = ctrl.SelectedItem.ToString();
            // Any topping other than "NO" collapses brdToppings; choosing "NO" shows it again and
            // folds the topping-shots selector.
            if (!selected.Equals("NO"))
            {
                this.brdToppings.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                // The fold is queued on the dispatcher, so it runs after the current selection
                // change has finished rather than inside it.
                Dispatcher.BeginInvoke(() =>
                {
                    sToppingsShots.IsExpanded = false;
                });
                this.brdToppings.Visibility = System.Windows.Visibility.Visible;
            }
            // Stored whichever branch ran, including the literal "NO"; PersonalizadoShot keeps its
            // previous value either way.
            App.BebidasViewModel.SelectedDetalleConstructor.Personalizado = selected;
        }

        void loopJarabeShot_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            var ctrl = (sender as ListLoopingDataSource<string>);
            string selected = ctrl.SelectedItem.ToString();
            App.BebidasViewModel.SelectedDetalleConstructor.JarabeShot = selected;
        }

        void loopJarabe_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            var ctrl = (sender as ListLoopingDataSource<string>);
            string selected = ctrl.SelectedItem.ToString();
            // Same pattern as toppings: a real syrup collapses brdJarabe, while "NO" restores it
            // and folds sJarabeShots; JarabeShot is not reset.
            if (!selected.Equals("NO"))
            {
                this.brdJarabe.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                Dispatcher.BeginInvoke(() =>
                {
                    sJarabeShots.IsExpanded = false;
                });
                this.brdJarabe.Visibility = System.Windows.Visibility.Visible;
            }
            App.BebidasViewModel.SelectedDetalleConstructor.Jarabe = selected;
        }

        void loopLeche_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            var ctrl = (sender as ListLoopingDataSource<string>);
            string selected = ctrl.SelectedItem.ToString();
            App.BebidasViewModel.SelectedDetalleConstructor.Leche = selected;
        }

        void loopShot_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            var ctrl = (sender as ListLoopingDataSource<string>);
            string selected = ctrl.SelectedItem.ToString();
            App.BebidasViewModel.SelectedDetalleConstructor.Shots = selected;
        }

        void loopTamanio_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            var ctrl = (sender as ListLoopingDataSource<string>);
            string selected = ctrl.SelectedItem.ToString();
            App.BebidasViewModel.SelectedDetalleConstructor.Tamaño = selected;
            // Each size binds all five cup controls to one art object; e.g. picking "Alto" binds
            // ctrVaso1 to ctrVaso5 to Arte.Alto. A size other than these three still updates
            // Tamaño but leaves the current art in place.
            switch (selected)
            {
                case "Venti":
                    ctrVaso1.DataContext = App.BebidasViewModel.SelectedItemBebida.Arte.Venti;
                    ctrVaso2.DataContext = App.BebidasViewModel.SelectedItemBebida.Arte.Venti;
                    ctrVaso3.DataContext = App.BebidasViewModel.SelectedItemBebida.Arte.Venti;
                    ctrVaso4.DataContext = App.BebidasViewModel.SelectedItemBebida.Arte.Venti;
                    ctrVaso5.DataContext = App.BebidasViewModel.SelectedItemBebida.Arte.Venti;
                    break;
                case "Grande":
                    ctrVaso1.DataContext = App.BebidasViewModel.SelectedItemBebida.Arte.Grande;
                    ctrVaso2.DataContext = App.BebidasViewModel.SelectedItemBebida.Arte.Grande;
                    ctrVaso3.DataContext = App.BebidasViewModel.SelectedItemBebida.Arte.Grande;
                    ctrVaso4.DataContext = App.BebidasViewModel.SelectedItemBebida.Arte.Grande;
                    ctrVaso5.DataContext = App.BebidasViewModel.SelectedItemBebida.Arte.Grande;
                    break;
                case "Alto":
                    ctrVaso1.DataContext = App.BebidasViewModel.SelectedItemBebida.Arte.Alto;
                    ctrVaso2.DataContext = App.BebidasViewModel.SelectedItemBebida.Arte.Alto;
                    ctrVaso3.DataContext = App.BebidasViewModel.SelectedItemBebida.Arte.Alto;
                    ctrVaso4.DataContext = App.BebidasViewModel.SelectedItemBebida.Arte.Alto;
                    ctrVaso5.DataContext = App.BebidasViewModel.SelectedItemBebida.Arte.Alto;
                    break;
            }
        }

        #endregion

        #region eventos

        private void ApbInfo_Click(object sender, EventArgs e)
        {
            // Static help text, shown with a single OK button; the result is not used.
            MessageBox.Show("ELIGE TU BEBIDA\r\n" +
"1.- Decide si quieres una bebida fría o caliente.\r\n" +
"2.- Selecciona una bebida de nuestro menú de favoritos y ofertas de la temporada.\r\n" +
"3.- Amplia o selecciona un tamaño de tu taza.\r\n" +
"HAZLA TUYA\r\n" +
"1.- Toca el menú superior para personalizar tu bebida – Puedes elegir toppings, jarabes, leche… y mucho más.\r\n" +
"2.- Selecciona Detalle de la bebida para ver el marcado de sus ingredientes.\r\n" +
"GUARDA Y COMPARTE\r\n" +
"1.- Ponle un nombre y añade tus notas para hacerla perfecta\r\n" +
"2.- Compártela con tus amigos por email, Facebook o Twitter.\r\n" +
"", "INFORMACIÓN", MessageBoxButton.OK);
        }

        private void ApbGuardar_Click(object sender, EventArgs e)
        {
            // SelectedDetalleConstructor is left as it is, so the choices made here stay in
            // App.BebidasViewModel when the save page opens.
            NavigationService.Navigate(new Uri("/View/Bebidas/Guadar.xaml", UriKind.Relative));
        }

        private void ApbDetalle_Click(object sender, EventArgs e)
        {
            // The detail page is opened without touching the builder, so the configured values
            // remain available in the shared view model.
            NavigationService.Navigate(new Uri("/View/Bebidas/DetalleConstructor.xaml", UriKind.Relative));
        }


        protected override void OnBackKeyPress(System.ComponentModel.CancelEventArgs e)
        {
            base.OnBackKeyPress(e);
            // Runs after base, so every back press discards the configured drink by installing a
            // fresh, empty DetalleConstructor; forward navigation keeps it.
            App.BebidasViewModel.SelectedDetalleConstructor = new Model.DetalleConstructor();
        }

        #endregion
    }
}
