/*
 * Shows a custom modal message box over the current phone page. Show builds an instance, fills in
 * the caption, message and button texts, and calls Insert. Insert adds the box to the page's
 * layout grid, hides the application bar and plays a swivel-in animation. The Yes button, the No
 * button and the hardware back key all go through OnClosed, which raises Closed with the matching
 * result and then calls Remove. Remove plays a swivel-out animation and only then takes the box
 * off the page and shows the application bar again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Ralvefen.UI.Controller;
using Ralvefen.UI.Model;
using Microsoft.Phone.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Media;

namespace Ralvefen.UI.Controls
{
    public partial class MessageBox : Grid
    {
        /// <summary>
        /// Instances are created only through Show, which calls Insert, so _page is set before any
        /// close handler can use it.
        /// </summary>
        private MessageBox()
        {
            InitializeComponent();
        }

        private PhoneApplicationPage _page;
        /// <summary>
        /// Backing delegate for Closed; the explicit add and remove combine handlers into it, and
        /// OnClosed invokes it once per close.
        /// </summary>
        private EventHandler<MessageBoxEventArgs> cb;
        public event EventHandler<MessageBoxEventArgs> Closed
        {
            add { cb = (EventHandler<MessageBoxEventArgs>)Delegate.Combine(cb, value); }
            remove { cb = (EventHandler<MessageBoxEventArgs>)Delegate.Remove(cb, value); }
        }

        /// <summary>
        /// The back-key handler is detached first so a later back press no longer reaches this box.
        /// Subscribers run before the exit animation starts, while the box is still on the page.
        /// </summary>
        protected virtual void OnClosed(CustomMessageBoxResult result)
        {
            _page.BackKeyPress -= Page_BackKeyPress;
            if (cb != null)
            {
                cb(this, new MessageBoxEventArgs { Result = result });
            }
            Remove();
        }

        /// <summary>
        /// A null or whitespace noButtonText collapses the No button, so Show("msg", "cap", "OK")
        /// gives a single-button box. The box is already visible on return, and the caller attaches
        /// Closed to it.
        /// </summary>
        public static MessageBox Show(string message, string caption, string yesButtonText, string noButtonText = null)
        {
            MessageBox mb = new MessageBox();
            mb.HeaderTextBlock.Text = caption;
            mb.MessageTextBlock.Text = message;
            mb.YesButton.Content = yesButtonText;
            if (string.IsNullOrWhiteSpace(noButtonText))
            {
                mb.NoButton.Visibility = Visibility.Collapsed;
            }
            else
            {
                mb.NoButton.Content = noButtonText;
            }
            mb.Insert();
            return mb;
        }

        private void Insert()
        {
            // Assumes the root visual is a frame whose content is a page; the page's first visual
            // child is treated as its layout grid.
            PhoneApplicationFrame frame = Application.Current.RootVisual as PhoneApplicationFrame;
            _page = frame.Content as PhoneApplicationPage;
            _page.BackKeyPress += Page_BackKeyPress;
            Grid grid = VisualTreeHelper.GetChild(_page, 0) as Grid;
            if (grid != null)
            {
                // Spanning every row makes the overlay cover the whole page, for example RowSpan 3
                // on a three-row grid. With no rows, the default span is used.
                if (grid.RowDefinitions.Count > 0)
                    SetRowSpan(this, grid.RowDefinitions.Count);
                grid.Children.Add(this);
            }

            var swivel = new SwivelTransition() { Mode = SwivelTransitionMode.FullScreenIn };
            var swivelTransition = swivel.GetTransition(MessagePanel);
            swivelTransition.Completed += (s, e) => swivelTransition.Stop();
            swivelTransition.Begin();

            // The application bar is hidden while the box is shown; Remove makes it visible again
            // after the exit animation.
            if (_page.ApplicationBar != null)
            {
                _page.ApplicationBar.IsVisible = false;
            }
        }

        private void Remove()
        {
            PhoneApplicationFrame frame = Application.Current.RootVisual as PhoneApplicationFrame;
            PhoneApplicationPage page = frame.Content as PhoneApplicationPage;
            // The page and grid are looked up again here rather than taken from _page.
            Grid Layout = VisualTreeHelper.GetChild(page, 0) as Grid;

            var swivel = new SwivelTransition() { Mode = SwivelTransitionMode.FullScreenOut };
            var trasTransition = swivel.GetTransition(MessagePanel);
            // Removal waits for Completed so the exit animation plays while the box is still in
            // the tree.
            trasTransition.Completed += (s, e) =>
                {
                    trasTransition.Stop();
                    if (Layout != null)
                    {
                        Layout.Children.Remove(this);

                    }

                    if (page.ApplicationBar != null)
                    {
                        page.ApplicationBar.IsVisible = true;
                    }
                };
            trasTransition.Begin();
        }

        #region controls event handler
        /// <summary>
        /// Setting e.Cancel keeps the back press from leaving the page, and the box reports Cancel
        /// instead.
        /// </summary>
        private void Page_BackKeyPress(object sender, System.ComponentModel.CancelEventArgs e)
        {
            OnClosed(CustomMessageBoxResult.Cancel);
            e.Cancel = true;
        }
        private void YesButton_Click(object sender, RoutedEventArgs e)
        {
            OnClosed(CustomMessageBoxResult.Yes);
        }
        private void NoButton_Click(object sender, RoutedEventArgs e)
        {
            OnClosed(CustomMessageBoxResult.No);
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // Checking stores true under the key; unchecking removes the key instead of storing
            // false.
            App.Settings["Mensaje_RA"] = true;
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            App.Settings.Remove("Mensaje_RA");
        }

        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            Visibility visiTheme = (Visibility)(Application.Current.Resources["PhoneDarkThemeVisibility"]);
            // When the dark-theme resource is not Visible, the files with the "a" suffix are
            // loaded; otherwise the plain files are used.
            if (visiTheme != Visibility.Visible)
            {
                BitmapImage imgjmp01L = new BitmapImage();
                imgjmp01L.UriSource = new Uri("/Resources/elemntos_mapa/Ejemplo1a.png", UriKind.Relative);
                imgjmp01.Source = imgjmp01L;
                BitmapImage imgjmp02L = new BitmapImage();
                imgjmp02L.UriSource = new Uri("/Resources/elemntos_mapa/Ejemplo2a.png", UriKind.Relative);
                imgjmp02.Source = imgjmp02L;
            }
            else 
            {
                BitmapImage imgjmp01L = new BitmapImage();
                imgjmp01L.UriSource = new Uri("/Resources/elemntos_mapa/Ejemplo1.png", UriKind.Relative);
                imgjmp01.Source = imgjmp01L;
                BitmapImage imgjmp02L = new BitmapImage();
                imgjmp02L.UriSource = new Uri("/Resources/elemntos_mapa/Ejemplo2.png", UriKind.Relative);
                imgjmp02.Source = imgjmp02L;
            
            }


        }

        #endregion
    }
}
