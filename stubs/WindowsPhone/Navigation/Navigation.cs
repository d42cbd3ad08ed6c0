// Stand-in for Silverlight's page navigation (System.Windows.Navigation, Page, Frame): pages found by their XAML path, a back stack of live pages.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using System.Windows.Markup;
using System.Xml.Linq;

namespace System.Windows.Navigation
{
    /// <summary>
    /// Silverlight's NavigationMode also has Forward and Refresh; this stub raises only New and
    /// Back.
    /// </summary>
    public enum NavigationMode { New = 0, Back = 1 }

    public delegate void NavigatedEventHandler(object sender, NavigationEventArgs e);

    public class NavigationEventArgs : EventArgs
    {
        internal NavigationEventArgs(object content, Uri uri, NavigationMode mode)
        {
            Content = content;
            Uri = uri;
            NavigationMode = mode;
        }

        public object Content { get; private set; }
        public Uri Uri { get; private set; }
        public NavigationMode NavigationMode { get; private set; }
    }

    public sealed class NavigationContext
    {
        internal NavigationContext(IDictionary<string, string> queryString)
        {
            QueryString = queryString;
        }

        public IDictionary<string, string> QueryString { get; private set; }
    }

    public sealed class JournalEntry
    {
        internal JournalEntry(Uri source, Controls.Page page)
        {
            Source = source;
            Page = page;
        }

        public Uri Source { get; private set; }

        internal Controls.Page Page { get; private set; }
    }

    /// <summary>
    /// The frame's navigation, shared by every page in it. Navigate and GoBack only ask: the page changes later on the UI thread,
    /// so handlers added right after Navigate still hear Navigated. The back stack keeps the pages themselves.
    /// </summary>
    public sealed class NavigationService
    {
        private static readonly Dictionary<string, Type> Pages = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
        private readonly Controls.Frame _frame;
        private readonly List<JournalEntry> _backStack = new List<JournalEntry>();
        private object _pending;

        internal NavigationService(Controls.Frame frame)
        {
            _frame = frame;
        }

        public event NavigatedEventHandler Navigated;

        public Uri CurrentSource { get; private set; }

        public Uri Source
        {
            get { return CurrentSource; }
            set { Navigate(value); }
        }

        public bool CanGoBack
        {
            get { return _backStack.Count > 0; }
        }

        public bool Navigate(Uri source)
        {
            Schedule(source, NavigationMode.New, null);
            return true;
        }

        public void GoBack()
        {
            if (!CanGoBack)
                throw new InvalidOperationException("No entries in the back stack to navigate to.");
            JournalEntry entry = _backStack[_backStack.Count - 1];
            Schedule(entry.Source, NavigationMode.Back, entry);
        }

        public JournalEntry RemoveBackEntry()
        {
            if (!CanGoBack)
                throw new InvalidOperationException("No entries in the back stack to remove.");
            JournalEntry entry = _backStack[_backStack.Count - 1];
            _backStack.RemoveAt(_backStack.Count - 1);
            return entry;
        }

        /// <summary>
        /// A newer request silently replaces one still queued. Unlike Silverlight, no Navigating or
        /// NavigationStopped event is raised and no OnNavigatingFrom is called, so a page can
        /// neither cancel a navigation nor hear that it was dropped.
        /// </summary>
        private void Schedule(Uri source, NavigationMode mode, JournalEntry entry)
        {
            var request = new object();
            _pending = request;
            Deployment.Current.Dispatcher.BeginInvoke(() =>
            {
                if (ReferenceEquals(_pending, request))
                    Complete(source, mode, entry);
            });
        }

        private void Complete(Uri source, NavigationMode mode, JournalEntry entry)
        {
            var current = _frame.Content as Controls.Page;

            Controls.Page page;
            if (entry != null)
            {
                page = entry.Page;
                _backStack.Remove(entry);
            }
            else
            {
                page = CreatePage(source);
                if (page == null)
                    return;
                if (current != null)
                    _backStack.Add(new JournalEntry(CurrentSource, current));
            }

            var args = new NavigationEventArgs(page, source, mode);
            if (current != null)
                current.InternalNavigatedFrom(args);
            FocusManager.MoveTo(null);
            page.NavigationService = this;
            page.NavigationContext = new NavigationContext(ParseQuery(source));
            CurrentSource = source;
            _frame.Content = page;
            if (Navigated != null)
                Navigated(_frame, args);
            page.InternalNavigatedTo(args);
        }

        /// <summary>The page whose XAML (embedded under its path) is the URI's path; none shows the failed navigation and keeps the current page.</summary>
        private Controls.Page CreatePage(Uri source)
        {
            Exception error;
            bool missing = false;
            try
            {
                Type type = FindPage(source.OriginalString.Split('?', '#')[0]);
                if (type != null)
                    return (Controls.Page)Activator.CreateInstance(type, true);
                error = new InvalidOperationException("No XAML file at location " + source.OriginalString);
                missing = true;
            }
            catch (TargetInvocationException ex)
            {
                error = ex.InnerException;
            }
            // Unlike Silverlight, no NavigationFailed event is raised. A missing page goes to the
            // phone's screen and the current page stays, while an exception from a page
            // constructor is shown and then rethrown.
            WindowsPhone.StandIn.Screen.Show("navigation failed: " + source.OriginalString + " (" + error.Message + ")");
            if (!missing)
                throw error;
            return null;
        }

        internal static Type FindPage(string path)
        {
            Assembly app = Application.Current.GetType().Assembly;
            lock (Pages)
            {
                if (Pages.Count == 0)
                    foreach (string name in app.GetManifestResourceNames().Where(n => n.EndsWith(".xaml", StringComparison.OrdinalIgnoreCase)))
                    {
                        string type = (string)Application.ReadXaml("/" + name).Attribute(XamlContext.X + "Class");
                        if (type != null && app.GetType(type) != null && typeof(Controls.Page).IsAssignableFrom(app.GetType(type)))
                            Pages["/" + name] = app.GetType(type);
                    }
                string key = path.StartsWith("/", StringComparison.Ordinal) ? path : "/" + path;
                // The assembly named before ;component/ is ignored, so every such URI resolves
                // among the app's own pages, where Silverlight would load the page from the named
                // assembly.
                int component = key.IndexOf(";component/", StringComparison.OrdinalIgnoreCase);
                if (component >= 0)
                    key = key.Substring(component + ";component".Length);
                Type page;
                return Pages.TryGetValue(key, out page) ? page : null;
            }
        }

        private static IDictionary<string, string> ParseQuery(Uri source)
        {
            var query = new Dictionary<string, string>();
            int mark = source.OriginalString.IndexOf('?');
            if (mark < 0)
                return query;
            foreach (string pair in source.OriginalString.Substring(mark + 1).Split('#')[0].Split('&'))
            {
                int eq = pair.IndexOf('=');
                if (pair.Length > 0)
                    query[Uri.UnescapeDataString(eq < 0 ? pair : pair.Substring(0, eq))] = eq < 0 ? string.Empty : Uri.UnescapeDataString(pair.Substring(eq + 1));
            }
            return query;
        }

        /// <summary>The hardware Back key: the page may cancel; else back, or out of the app from the first page (false).</summary>
        internal bool PressBack()
        {
            var page = _frame.Content as Controls.Page;
            var args = new CancelEventArgs();
            if (page is Microsoft.Phone.Controls.PhoneApplicationPage)
                ((Microsoft.Phone.Controls.PhoneApplicationPage)page).InternalBackKeyPress(args);
            if (args.Cancel)
                return true;
            if (!CanGoBack)
                return false;
            GoBack();
            return true;
        }
    }
}

namespace System.Windows.Controls
{
    using System.Windows.Navigation;

    public class Page : UserControl
    {
        public NavigationService NavigationService { get; internal set; }
        public NavigationContext NavigationContext { get; internal set; }
        public string Title { get { return Get<string>(); } set { Set(value); } }

        protected virtual void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        protected virtual void OnNavigatedFrom(NavigationEventArgs e)
        {
        }

        internal void InternalNavigatedTo(NavigationEventArgs e)
        {
            OnNavigatedTo(e);
        }

        internal void InternalNavigatedFrom(NavigationEventArgs e)
        {
            OnNavigatedFrom(e);
        }
    }

    public class Frame : ContentControl
    {
        private readonly NavigationService _service;

        public Frame()
        {
            _service = new NavigationService(this);
        }

        internal NavigationService NavigationService
        {
            get { return _service; }
        }

        public Uri CurrentSource { get { return _service.CurrentSource; } }
        public Uri Source { get { return _service.Source; } set { _service.Source = value; } }

        public event NavigatedEventHandler Navigated
        {
            add { _service.Navigated += value; }
            remove { _service.Navigated -= value; }
        }

        public bool Navigate(Uri source)
        {
            return _service.Navigate(source);
        }
    }
}
