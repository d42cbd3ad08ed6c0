/*
 * Builds the coffee pivot at runtime. There is one PivotItem for each profile name from
 * CafesViewModel.ObtenerPerfilesCafe, and each holds a ListBox of that profile's coffees drawn
 * with a template parsed from XAML text. The sections are created on the first Loaded only.
 * Choosing a coffee stores it in SelectedItemCafe and opens the detail page. After navigation the
 * shared control field is used to clear that list's selection, so the same coffee can be chosen
 * again.
 */
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using Ralvefen.UI.Helper;
using Ralvefen.UI.Model;
using Ralvefen.UI.ViewModel;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Navigation;

namespace Ralvefen.UI.View.Cafes
{
    public partial class Cafe : PhoneApplicationPage
    {
        /// <summary>
        /// Set at the end of CreaSecciones; Loaded fires again when the user returns to the page,
        /// and without this flag every profile's pivot would be added again.
        /// </summary>
        bool IsLoaded = false;
        /// <summary>
        /// The ListBox that last raised a selection, kept so that NavigationService_Navigated can
        /// clear it after leaving the page.
        /// </summary>
        ListBox control;

        public Cafe()
        {
            InitializeComponent();

            this.Loaded += new RoutedEventHandler(Cafe_Loaded);
        }

        void Cafe_Loaded(object sender, RoutedEventArgs e)
        {
            if (!IsLoaded)
            {
                CreaSecciones();
            }
        }

        private void CreaSecciones()
        {
           List<String> perfiles = App.CafesViewModel.ObtenerPerfilesCafe();

           perfiles.ForEach(c =>
                {
                    PivotItem newPivot = new PivotItem();

                    newPivot.Header = c;

                    Grid newGrid = new Grid();

                    ListBox newListBox = new ListBox();
                    // Each list box gets its own template object, parsed again for each profile.
                    newListBox.ItemTemplate = createDataTemplate();
                    newListBox.ItemsSource = App.CafesViewModel.ObtenerCafe(c);
                    newListBox.SelectionChanged += new SelectionChangedEventHandler(newListBox_SelectionChanged);

                    // Add the ListBox to the Grid:
                    newGrid.Children.Add(newListBox);

                    // Add the Grid to the PivotItem:
                    newPivot.Content = newGrid;

                    // Add the PivotItem to the Pivot:
                    PivotMain.Items.Add(newPivot);
                });

                // Mark the sections as already created to avoid duplicating them:
                this.IsLoaded = true;
        }

        private void newListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
          control = (sender as ListBox);
          // The index is -1 when NavigationService_Navigated clears the selection; this check
          // stops that reset from opening the detail page again.
          if (control.SelectedIndex != -1)
          {
                if (control != null)
                {
                    App.CafesViewModel.SelectedItemCafe = control.SelectedItem as Model.Cafe;
                    this.NavigationService.Navigate(new Uri(RalvefenResource.View_DetalleCafes, UriKind.Relative));

                    // The handler is added after Navigate is called and removes itself on the
                    // first Navigated event, so each selection resets the list once.
                    this.NavigationService.Navigated += new NavigatedEventHandler(NavigationService_Navigated);
                }
          }

        }
        void NavigationService_Navigated(object sender, NavigationEventArgs e)
        {
            this.NavigationService.Navigated -= new NavigatedEventHandler(NavigationService_Navigated);

            if (control != null)
            {
                // Setting -1 raises SelectionChanged again, and newListBox_SelectionChanged
                // ignores that value.
                control.SelectedIndex = -1;
            }
        }

        public DataTemplate createDataTemplate ()
        {
         // XamlReader.Load needs the default namespace declared inside the text. The items must
         // expose imagenprincipal, nombre and saboresDesc for the bindings, and PhoneInactiveBrush
         // must be resolvable as a static resource.
         return (System.Windows.DataTemplate)System.Windows.Markup.XamlReader.Load(
"<DataTemplate xmlns=\"http://schemas.microsoft.com/client/2007\">" +
               "<Grid Width=\"480\" Height=\"120\">"+
                        "<Rectangle Fill=\"{StaticResource PhoneInactiveBrush}\" HorizontalAlignment=\"Left\" Width=\"100\" Height=\"100\" VerticalAlignment=\"Top\" Margin=\"12,10,0,0\" />"+
                        "<Image Height=\"100\" Margin=\"12,10,368,10\" Source=\"{Binding imagenprincipal}\" Stretch=\"UniformToFill\"/>"+
                        "<StackPanel HorizontalAlignment=\"Left\" Height=\"71\" VerticalAlignment=\"Top\" Width=\"355\" Margin=\"125,0,0,0\">"+
                            "<TextBlock TextWrapping=\"Wrap\" FontSize=\"33.333\" Text=\"{Binding nombre}\" Foreground=\"#FF71AD2A\"/>"+
                        "</StackPanel>"+
                        "<TextBlock HorizontalAlignment=\"Left\" TextWrapping=\"Wrap\" VerticalAlignment=\"Top\" Margin=\"125,78,0,0\" FontSize=\"24\" Text=\"{Binding saboresDesc }\" Foreground=\"#FFFFFFF1\"/>"+
                    "</Grid>"+
                "</DataTemplate>");

          }
    }
}
