// The phone's driver, for PhoneHost and the UI tests: starts the app as the phone does, delivers a user's commands, prints the page.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Xml.Linq;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Controls.Maps;
using Microsoft.Phone.Controls.Primitives;
using Microsoft.Phone.Shell;
using WindowsPhone.StandIn;

namespace PhoneHost
{
    /// <summary>
    /// Commands, one a line: tap NAME, type NAME TEXT ("\n" in TEXT is the Enter key), select NAME INDEX, appbar N, menu N,
    /// check NAME, uncheck NAME, back, gps LAT LON, tilt X Y Z, heading DEG, quit. NAME is an x:Name; "list[2]" is item 2 of an
    /// items control, "a.b" is b inside a, and "a.[2]" is item 2 of the first (unnamed) list inside a. Every message box is answered OK. After each command the phone waits (bounded) until
    /// the UI thread is idle, then prints the page.
    /// </summary>
    public sealed class Phone : IDisposable
    {
        /// <summary>The longest wait for the UI thread to settle after a command.</summary>
        private static readonly TimeSpan SettleLimit = TimeSpan.FromSeconds(30);

        private UiThread _ui;
        private Application _app;
        private PhoneApplicationFrame _frame;

        /// <summary>False once the app has closed (Back on its first page, or quit).</summary>
        public bool IsRunning { get; private set; }

        /// <summary>Creates the app on the UI thread and navigates to the manifest's start page; returns the printout.</summary>
        public string Start()
        {
            Screen.Take();
            Device.Reset();
            _ui = new UiThread();
            _ui.Root = () => _frame;
            _ui.Invoke(() =>
            {
                _app = new Ralvefen.UI.App();
                _frame = (PhoneApplicationFrame)_app.RootVisual;
                _frame.Navigate(new Uri(StartPage(), UriKind.Relative));
                return 0;
            });
            IsRunning = true;
            Settle();
            // If the app has not set RootVisual by this point, the frame is put in place anyway,
            // whereas on the phone an app that never sets RootVisual keeps showing its splash
            // screen.
            _ui.Invoke(() => _app.RootVisual = _app.RootVisual ?? _frame);
            return Print();
        }

        /// <summary>Runs one command and returns the printout that follows it.</summary>
        public string Execute(string command)
        {
            string[] words = command.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            string verb = words.Length > 0 ? words[0].ToLowerInvariant() : string.Empty;
            string error = null;
            if (!IsRunning)
                return "the app is not running";
            try
            {
                Act(() => Run(verb, words, command.Trim()));
            }
            catch (CommandException ex)
            {
                error = ex.Message;
            }
            if (!IsRunning)
                return JoinShown("the app closed");
            Settle();
            string page = Print();
            return error == null ? page : "error: " + error + Environment.NewLine + page;
        }

        public string Print()
        {
            return _ui.Invoke(() =>
            {
                var text = new StringBuilder();
                var page = _frame.Content as Page;
                text.AppendLine("page: " + (page == null ? "(none)" : page.GetType().FullName + " (" + _frame.CurrentSource.OriginalString + ")"));
                var phonePage = page as PhoneApplicationPage;
                text.AppendLine("app bar: " + AppBar(phonePage == null ? null : phonePage.ApplicationBar));
                if (page != null)
                    PrintTree(page, 0, text);
                foreach (string shown in Screen.Take())
                    text.AppendLine("shown: " + shown);
                return text.ToString().TrimEnd();
            });
        }

        public void Dispose()
        {
            Close();
            if (_ui != null)
                _ui.Dispose();
        }

        // ---- commands ----

        private void Run(string verb, string[] words, string line)
        {
            switch (verb)
            {
                case "tap":
                    Tap(Find(Arg(words, 1)));
                    break;
                case "type":
                    TypeText(Find(Arg(words, 1)), words.Length > 2 ? words[2] : string.Empty);
                    break;
                case "select":
                    Select(Find(Arg(words, 1)), Number(Arg(words, 2).Split(' ')[0]));
                    break;
                case "appbar":
                case "menu":
                    ClickBar(verb == "menu", (int)Number(Arg(words, 1)));
                    break;
                case "check":
                case "uncheck":
                    Check(Find(Arg(words, 1)), verb == "check");
                    break;
                case "back":
                    if (!_frame.NavigationService.PressBack())
                        CloseApp();
                    break;
                case "gps":
                    double[] fix = Numbers(line, 2);
                    System.Device.Location.GeoCoordinateWatcher.Fix(fix[0], fix[1]);
                    break;
                case "tilt":
                    double[] g = Numbers(line, 3);
                    Device.Tilt((float)g[0], (float)g[1], (float)g[2]);
                    break;
                case "heading":
                    Device.Turn(Numbers(line, 1)[0]);
                    break;
                case "quit":
                    CloseApp();
                    break;
                default:
                    throw new CommandException("unknown command '" + verb + "'");
            }
        }

        /// <summary>A tap: focus moves to the control tapped, a list item is selected, a button clicks, then Tap rises from the element.</summary>
        private static void Tap(UIElement target)
        {
            // A tap inside a disabled control is reported here as an error, whereas on the phone
            // such a tap simply does nothing.
            if (target.Ancestors().OfType<Control>().Any(c => !c.IsEnabled))
                throw new CommandException("it is disabled");
            Control focusable = target.Ancestors().OfType<Control>().FirstOrDefault(c => c is TextBox || c is PasswordBox || c is ButtonBase);
            if (focusable != null)
                focusable.Focus();
            ListBoxItem item = target.Ancestors().OfType<ListBoxItem>().FirstOrDefault();
            if (item != null && item.ParentElement is Selector)
                ((Selector)item.ParentElement).Select(((Selector)item.ParentElement).Containers.IndexOf(item));
            UIElement clickable = target.Ancestors().FirstOrDefault(e => e is ButtonBase || e is ToggleSwitch);
            if (clickable is ButtonBase)
                ((ButtonBase)clickable).OnClick();
            else if (clickable is ToggleSwitch)
                ((ToggleSwitch)clickable).Toggle();
            target.RaiseTap(new GestureEventArgs());
        }

        /// <summary>Typing replaces the box's text, one key at a time (the character, then KeyUp); "\n" presses Enter.</summary>
        private static void TypeText(UIElement target, string text)
        {
            var box = target as TextBox;
            var password = target as PasswordBox;
            if (box == null && password == null)
                throw new CommandException("it is no text box");
            ((Control)target).Focus();
            // Typing here first empties the box, unlike the phone's keyboard, which inserts at the
            // caret and keeps the text already there.
            if (box != null)
                box.Text = string.Empty;
            else
                password.Password = string.Empty;
            string[] lines = text.Split(new[] { "\\n" }, StringSplitOptions.None);
            for (int i = 0; i < lines.Length; i++)
            {
                foreach (char c in lines[i])
                {
                    Key key = c >= 'a' && c <= 'z' ? Key.A + (c - 'a') : c >= 'A' && c <= 'Z' ? Key.A + (c - 'A')
                        : c >= '0' && c <= '9' ? Key.D0 + (c - '0') : c == ' ' ? Key.Space : Key.Unknown;
                    Press(target, key, () =>
                    {
                        if (box != null)
                            box.Text += c;
                        else
                            password.Password += c;
                    });
                }
                if (i < lines.Length - 1)
                    Press(target, Key.Enter, () =>
                    {
                        if (box != null && box.AcceptsReturn)
                            box.Text += "\r";
                    });
            }
        }

        private static void Press(UIElement target, Key key, Action type)
        {
            type();
            target.RaiseKey(new KeyEventArgs { Key = key });
        }

        private static void Select(UIElement target, double index)
        {
            var selector = target as Selector;
            var looping = target as LoopingSelector;
            if (selector != null)
            {
                if (index < -1 || index >= selector.CurrentItems.Count)
                    throw new CommandException("no item " + index);
                selector.Select((int)index);
            }
            else if (looping != null && looping.DataSource != null)
            {
                List<object> items = Wheel(looping.DataSource);
                if (index < 0 || index >= items.Count)
                    throw new CommandException("no item " + index);
                looping.DataSource.SelectedItem = items[(int)index];
            }
            else
                throw new CommandException("it is no list");
        }

        private static void Check(UIElement target, bool value)
        {
            var toggle = target as ToggleButton;
            var toggleSwitch = target as ToggleSwitch;
            if (toggle == null && toggleSwitch == null)
                throw new CommandException("it is no check box or switch");
            if ((toggle != null ? toggle.IsChecked : toggleSwitch.IsChecked) != value)
                Tap(target);
        }

        private void ClickBar(bool menu, int index)
        {
            var page = _frame.Content as PhoneApplicationPage;
            IApplicationBar bar = page == null ? null : page.ApplicationBar;
            if (bar == null || !bar.IsVisible || (menu && !bar.IsMenuEnabled))
                throw new CommandException("no app bar " + (menu ? "menu" : "buttons") + " shown");
            IList items = menu ? bar.MenuItems : bar.Buttons;
            if (index < 0 || index >= items.Count)
                throw new CommandException("no app bar " + (menu ? "menu item " : "button ") + index);
            var item = (ApplicationBarItem)items[index];
            if (!item.IsEnabled)
                throw new CommandException("it is disabled");
            item.PerformClick();
        }

        /// <summary>The app ends: as on the phone, the application settings are saved.</summary>
        private void CloseApp()
        {
            // Ending the app here only saves the settings and clears IsRunning; this method does
            // not raise PhoneApplicationService's Closing event, which the phone raises when the
            // app ends.
            IsolatedStorageSettings.ApplicationSettings.Save();
            IsRunning = false;
        }

        private void Close()
        {
            if (IsRunning)
                Act(CloseApp);
        }

        /// <summary>Runs on the UI thread; an exception from the app is shown.</summary>
        private void Act(Action action)
        {
            _ui.Invoke(() =>
            {
                try
                {
                    action();
                }
                catch (CommandException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    // An exception from the app is caught, printed and the app goes on running,
                    // whereas on the phone it goes to Application.UnhandledException and, unless
                    // handled there, ends the app.
                    Screen.Show("unhandled exception: " + ex);
                }
                return 0;
            });
        }

        private void Settle()
        {
            if (!_ui.WaitIdle(SettleLimit))
                Screen.Show("(the phone was still busy after " + SettleLimit.TotalSeconds + " s)");
        }

        private static string StartPage()
        {
            string file = new[] { "WMAppManifest.xml", Path.Combine("Properties", "WMAppManifest.xml") }
                .Select(f => Path.Combine(AppContext.BaseDirectory, f)).FirstOrDefault(File.Exists);
            if (file == null)
                throw new FileNotFoundException("No WMAppManifest.xml beside the phone");
            string page = XDocument.Load(file).Descendants().Where(e => e.Name.LocalName == "DefaultTask")
                .Select(e => (string)e.Attribute("NavigationPage")).First();
            return page.StartsWith("/", StringComparison.Ordinal) ? page : "/" + page;
        }

        // ---- finding elements ----

        /// <summary>NAME, NAME[i] (item i of an items control), A.B (B inside A) and [i] (item i of the first list inside), among visible elements.</summary>
        private UIElement Find(string path)
        {
            UIElement scope = _frame.Content as UIElement;
            foreach (string step in path.Split('.'))
            {
                string name = step;
                int index = -1;
                int bracket = step.IndexOf('[');
                if (bracket >= 0)
                {
                    name = step.Substring(0, bracket);
                    index = (int)Number(step.Substring(bracket + 1).TrimEnd(']'));
                }
                UIElement found = scope == null ? null : name.Length == 0
                    ? Visible(scope).Where(e => e != scope).OfType<ItemsControl>().FirstOrDefault()
                    : Visible(scope).OfType<FrameworkElement>().FirstOrDefault(e => e.Name == name);
                if (found == null)
                    throw new CommandException(name.Length == 0 ? "no visible list in " + path : "no visible element " + name);
                if (index >= 0)
                {
                    var items = found as ItemsControl;
                    if (items == null || index >= items.Containers.Count)
                        throw new CommandException("no item " + index + " in " + name);
                    found = items.Containers[index];
                }
                scope = found;
            }
            return scope;
        }

        private static IEnumerable<UIElement> Visible(UIElement root)
        {
            if (root.Visibility != Visibility.Visible)
                yield break;
            yield return root;
            foreach (UIElement child in root.VisualChildren.ToList())
                foreach (UIElement e in Visible(child))
                    yield return e;
        }

        // ---- printing ----

        private static void PrintTree(UIElement element, int depth, StringBuilder text)
        {
            if (element.Visibility != Visibility.Visible)
                return;
            var fe = element as FrameworkElement;
            var items = element as ItemsControl;
            bool named = fe != null && !string.IsNullOrEmpty(fe.Name);
            if (named || items != null)
            {
                string description = Describe(element);
                text.AppendLine(new string(' ', 2 * depth) + (named ? fe.Name + " " : "") + "(" + element.GetType().Name + ")" + (description.Length > 0 ? ": " + description : ""));
                depth++;
            }
            if (items != null)
            {
                List<UIElement> containers = items.Containers;
                List<object> data = items.CurrentItems;
                for (int i = 0; i < containers.Count; i++)
                    text.AppendLine(new string(' ', 2 * depth) + "[" + i + "] " + ItemText(containers[i], data[i]));
                foreach (UIElement child in containers.Where((c, i) => ReferenceEquals(c, data[i])))
                    PrintTree(child, depth, text);
                return;
            }
            foreach (UIElement child in element.VisualChildren.ToList())
                PrintTree(child, depth, text);
        }

        private static string Describe(UIElement element)
        {
            string state = element is Control && !((Control)element).IsEnabled ? " (disabled)" : "";
            if (element is TextBlock)
                return Quote(((TextBlock)element).Text);
            if (element is TextBox)
                return Quote(((TextBox)element).Text) + state;
            if (element is PasswordBox)
                return Quote(new string('*', ((PasswordBox)element).Password.Length)) + state;
            if (element is ToggleButton)
                return (((ToggleButton)element).IsChecked == true ? "[x] " : "[ ] ") + ContentText((ContentControl)element) + state;
            if (element is ToggleSwitch)
            {
                var toggle = (ToggleSwitch)element;
                return Convert.ToString(toggle.Header, CultureInfo.CurrentCulture) + " " + (toggle.IsChecked == true ? "on" : "off") + " (" + ContentText(toggle) + ")" + state;
            }
            if (element is Image)
                return "image " + (((Image)element).Source == null ? "(none)" : ((Image)element).Source.ToString());
            if (element is Pushpin)
                return "pin at " + ((Pushpin)element).Location;
            if (element is Map)
                return "centre " + (((Map)element).Center == null ? "(none)" : ((Map)element).Center.ToString()) + ", zoom " + ((Map)element).ZoomLevel.ToString(CultureInfo.InvariantCulture);
            if (element is LoopingSelector)
            {
                var looping = (LoopingSelector)element;
                List<object> wheel = looping.DataSource == null ? new List<object>() : Wheel(looping.DataSource);
                return "selected " + Quote(Convert.ToString(looping.DataSource == null ? null : looping.DataSource.SelectedItem, CultureInfo.CurrentCulture))
                    + "; items " + string.Join(", ", wheel.Select((w, i) => "[" + i + "] " + w));
            }
            if (element is Pivot)
            {
                var pivot = (Pivot)element;
                return "title " + Quote(Convert.ToString(pivot.Title, CultureInfo.CurrentCulture)) + ", " + pivot.CurrentItems.Count + " items, selected " + pivot.SelectedIndex;
            }
            if (element is Selector)
                return ((Selector)element).CurrentItems.Count + " items, selected " + ((Selector)element).SelectedIndex;
            if (element is ItemsControl)
                return ((ItemsControl)element).CurrentItems.Count + " items";
            if (element is ContentControl)
                return ContentText((ContentControl)element) + state;
            return state.Trim();
        }

        private static string ContentText(ContentControl control)
        {
            if (control.Content is UIElement)
                return string.Join(" | ", Texts((UIElement)control.Content));
            return Quote(Convert.ToString(control.Content, CultureInfo.CurrentCulture));
        }

        private static string ItemText(UIElement container, object item)
        {
            if (container is PivotItem)
                return Quote(Convert.ToString(((PivotItem)container).Header, CultureInfo.CurrentCulture));
            List<string> texts = Texts(container).ToList();
            if (texts.Count > 0)
                return string.Join(" | ", texts);
            if (container is Pushpin)
                return "pin at " + ((Pushpin)container).Location;
            return Quote(Convert.ToString(item, CultureInfo.CurrentCulture));
        }

        /// <summary>The texts a user reads in an element: its text blocks, boxes and string contents.</summary>
        private static IEnumerable<string> Texts(UIElement root)
        {
            foreach (UIElement e in Visible(root))
            {
                if (e is TextBlock && ((TextBlock)e).Text.Length > 0)
                    yield return Quote(((TextBlock)e).Text);
                else if (e is TextBox)
                    yield return Quote(((TextBox)e).Text);
                else if (e is ContentControl && ((ContentControl)e).Content is string)
                    yield return Quote((string)((ContentControl)e).Content);
                else if (e is Image && ((Image)e).Source != null)
                    yield return "image " + ((Image)e).Source;
            }
        }

        /// <summary>A looping selector's items, from its selected item round to the one before it.</summary>
        private static List<object> Wheel(ILoopingSelectorDataSource source)
        {
            var items = new List<object>();
            for (object item = source.SelectedItem; item != null && items.Count < 100 && !items.Contains(item); item = source.GetNext(item))
                items.Add(item);
            return items;
        }

        private static string AppBar(IApplicationBar bar)
        {
            if (bar == null)
                return "none";
            if (!bar.IsVisible)
                return "hidden";
            string buttons = string.Join(", ", bar.Buttons.Cast<IApplicationBarMenuItem>().Select((b, i) => "[" + i + "] " + b.Text + (b.IsEnabled ? "" : " (disabled)")));
            string menu = string.Join(", ", bar.MenuItems.Cast<IApplicationBarMenuItem>().Select((b, i) => "[" + i + "] " + b.Text + (b.IsEnabled ? "" : " (disabled)")));
            return (buttons.Length > 0 ? buttons : "no buttons") + (menu.Length > 0 && bar.IsMenuEnabled ? "; menu: " + menu : "");
        }

        private static string Quote(string text)
        {
            return "\"" + text + "\"";
        }

        private static string JoinShown(string last)
        {
            return string.Join(Environment.NewLine, Screen.Take().Select(s => "shown: " + s).Concat(new[] { last }));
        }

        private static string Arg(string[] words, int index)
        {
            if (words.Length <= index)
                throw new CommandException("missing argument");
            return words[index];
        }

        private static double Number(string text)
        {
            double value;
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                throw new CommandException("'" + text + "' is no number");
            return value;
        }

        private static double[] Numbers(string line, int count)
        {
            string[] parts = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Skip(1).ToArray();
            if (parts.Length < count)
                throw new CommandException("expected " + count + " numbers");
            return parts.Take(count).Select(Number).ToArray();
        }

        private sealed class CommandException : Exception
        {
            public CommandException(string message) : base(message)
            {
            }
        }
    }
}
