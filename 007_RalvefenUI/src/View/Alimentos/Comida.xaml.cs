/*
 * Builds the food page's pivot when the page loads: one pivot item per food category from the
 * shared foods view model. Each item holds a list box filled with that category's foods and drawn
 * through a template parsed from a XAML string. Picking a food stores it as the view model's
 * selected food and navigates to the detail page. Once navigation completes, the selection is
 * cleared so the same item can be picked again. The IsLoaded flag keeps the sections from being
 * built a second time when Loaded fires again.
 */
using Microsoft.Phone.Controls;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using System.Windows.Shapes;
using Ralvefen.UI.ViewModel;
using Ralvefen.UI.Helper;
using System.Windows.Markup;
using Ralvefen.UI.Model;

namespace Ralvefen.UI.View.Alimentos
{
    public partial class Comida : PhoneApplicationPage
    {

        /// <summary>
        /// Set only after every section has been added, so a later Loaded event, such as on
        /// returning from the detail page, does not append duplicate pivot items.
        /// </summary>
        private bool IsLoaded = false;
        /// <summary>
        /// The list box whose selection last started navigation, kept so its selection can be reset
        /// after the detail page has been reached.
        /// </summary>
        private ListBox control = null;

        public Comida()
        {
            InitializeComponent();
            // The page binds to the application-wide foods view model, the same instance that
            // later receives the selected food.
            DataContext = App.AlimentosViewModel;

            this.Loaded += new RoutedEventHandler(Comida_Loaded);
        }

        void Comida_Loaded(object sender, RoutedEventArgs e)
        {
            if (!IsLoaded)
            {
                CreaSecciones();
            }
        }

        private void CreaSecciones()
        {
            List<String> listTypes = App.AlimentosViewModel.ObtenerCategoriasComida();
            
            // Each category string becomes both the pivot header and the key passed to
            // ObtenerComidas; an empty category list leaves the pivot without items but still
            // marks the page as loaded.
            listTypes.ForEach(c =>
            {
                PivotItem item = new PivotItem();
                item.Header = c;

                Grid content = new Grid();

                ListBox newListBox = new ListBox();
                // A new template is parsed for each list box, one XamlReader.Load call per
                // category.
                newListBox.ItemTemplate = createDataTemplate();

                newListBox.ItemsSource = App.AlimentosViewModel.ObtenerComidas(c);
                newListBox.SelectionChanged += new SelectionChangedEventHandler(newListBox_SelectionChanged);

                content.Children.Add(newListBox);

                item.Content = content;
                this.PivotMain.Items.Add(item);
            });

            IsLoaded = true;

        }

        void newListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            control = sender as ListBox;
            // Resetting SelectedIndex to -1 after navigation raises SelectionChanged again; this
            // check makes that second event do nothing instead of navigating once more.
            if (control.SelectedIndex != -1)
            {
                if (control != null)
                {
                    App.AlimentosViewModel.SelectedItemComida = control.SelectedItem as Ralvefen.UI.Model.Comida;
                    NavigationService.Navigate(new Uri(RalvefenResource.View_DetalleAlimentos, UriKind.Relative));
                    // The handler is attached after Navigate has been requested and detaches
                    // itself on the first Navigated event it receives.
                    NavigationService.Navigated += new NavigatedEventHandler(NavigationService_Navigated);
                }
            }
        }

        void NavigationService_Navigated(object sender, NavigationEventArgs e)
        {
            // Removing with a new delegate for the same method and target detaches the earlier
            // subscription, so the reset runs once for each subscription.
            this.NavigationService.Navigated -= new NavigatedEventHandler(NavigationService_Navigated);
            if (control != null)
            {
                control.SelectedIndex = -1;
            }
        }

        public  DataTemplate createDataTemplate()
        {        
            // The bindings imagen, nombre and disponibilidad are resolved against each item of the
            // list box's ItemsSource, and PhoneInactiveBrush is looked up as a static resource.
            return (DataTemplate)XamlReader.Load(
               "<DataTemplate xmlns=\"http://schemas.microsoft.com/client/2007\">\r\n" +
                    "<Grid Width=\"480\" Height=\"120\">\r\n" +
                        "<Rectangle Fill=\"{StaticResource PhoneInactiveBrush}\" HorizontalAlignment=\"Left\" Width=\"100\" Height=\"100\" VerticalAlignment=\"Top\" Margin=\"12,10,0,0\" />\r\n" +
                        "<Image Height=\"100\" Margin=\"12,10,368,10\" Source=\"{Binding imagen}\" />\r\n" +
                        "<StackPanel HorizontalAlignment=\"Left\" Height=\"71\" VerticalAlignment=\"Top\" Width=\"355\" Margin=\"125,0,0,0\">\r\n" +
                            "<TextBlock TextWrapping=\"Wrap\" FontSize=\"33.333\" Text=\"{Binding nombre}\" Foreground=\"#FF71AD2A\"/>\r\n" +
                        "</StackPanel>\r\n" +
                         "<TextBlock HorizontalAlignment=\"Left\" TextWrapping=\"Wrap\" VerticalAlignment=\"Top\" Margin=\"125,78,0,0\" " +
                        "FontSize=\"24\" Text=\"{Binding disponibilidad}\" Foreground=\"#FFFFFFF1\"/>\r\n" +
                    "</Grid>\r\n" +
                "</DataTemplate>");
        }
    }
}
