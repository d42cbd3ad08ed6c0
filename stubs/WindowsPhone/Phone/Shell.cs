// Stand-in for Microsoft.Phone.Shell: the application bar, the system tray flag and the application lifetime service.
using System;
using System.Collections;
using System.Windows;
using System.Windows.Markup;

namespace Microsoft.Phone.Shell
{
    public interface IApplicationBarMenuItem
    {
        bool IsEnabled { get; set; }
        string Text { get; set; }
        event EventHandler Click;
    }

    public interface IApplicationBar
    {
        bool IsVisible { get; set; }
        bool IsMenuEnabled { get; set; }
        double Opacity { get; set; }
        IList Buttons { get; }
        IList MenuItems { get; }
    }

    /// <summary>Not part of the page's visual tree: its items are no elements and FindName does not find them.</summary>
    [ContentProperty("Buttons")]
    public class ApplicationBar : IApplicationBar
    {
        private readonly ArrayList _buttons = new ArrayList();
        private readonly ArrayList _menuItems = new ArrayList();

        public ApplicationBar()
        {
            IsVisible = true;
            IsMenuEnabled = true;
            Opacity = 1.0;
        }

        public bool IsVisible { get; set; }
        public bool IsMenuEnabled { get; set; }
        public double Opacity { get; set; }
        public IList Buttons { get { return _buttons; } }
        public IList MenuItems { get { return _menuItems; } }
    }

    /// <summary>What an app bar button and a menu item share: a text, an enabled flag and a click.</summary>
    public abstract class ApplicationBarItem : IApplicationBarMenuItem
    {
        protected ApplicationBarItem()
        {
            IsEnabled = true;
        }

        public bool IsEnabled { get; set; }
        public string Text { get; set; }
        public event EventHandler Click;

        internal void PerformClick()
        {
            if (Click != null)
                Click(this, EventArgs.Empty);
        }
    }

    public class ApplicationBarMenuItem : ApplicationBarItem
    {
        public ApplicationBarMenuItem()
        {
        }
    }

    public class ApplicationBarIconButton : ApplicationBarItem
    {
        public ApplicationBarIconButton()
        {
        }

        public ApplicationBarIconButton(Uri iconUri)
        {
            IconUri = iconUri;
        }

        public Uri IconUri { get; set; }
    }

    public static class SystemTray
    {
        public static void SetIsVisible(DependencyObject element, bool isVisible)
        {
            element.SetStored("SystemTray.IsVisible", isVisible);
        }
    }

    /// <summary>The app's lifetime object (declared in App.xaml).</summary>
    public class PhoneApplicationService
    {
    }
}
