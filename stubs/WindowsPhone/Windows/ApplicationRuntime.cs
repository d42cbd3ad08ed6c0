// Stand-in for the rest of Silverlight's System.Windows.Application: root visual, resources (over the stand-in theme), XAML loading.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Markup;
using System.Xml.Linq;

namespace System.Windows
{
    public partial class Application
    {
        private ResourceDictionary _resources;
        private readonly ArrayList _lifetimeObjects = new ArrayList();

        public UIElement RootVisual { get; set; }

        public ResourceDictionary Resources
        {
            get
            {
                if (_resources == null)
                {
                    _resources = new ResourceDictionary();
                    _resources.MergedDictionaries.Add(Theme.Resources);
                }
                return _resources;
            }
            set { _resources = value; }
        }

        public IList ApplicationLifetimeObjects
        {
            get { return _lifetimeObjects; }
        }

        /// <summary>Builds component from the XAML embedded as "/Assembly;component/path.xaml" (its logical name is the path).</summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            XamlContext.LoadComponent(component, ReadXaml(resourceLocator.OriginalString));
        }

        internal static XElement ReadXaml(string locator)
        {
            string assemblyName = null, path = locator.TrimStart('/');
            int component = path.IndexOf(";component/", StringComparison.OrdinalIgnoreCase);
            if (component >= 0)
            {
                assemblyName = path.Substring(0, component);
                path = path.Substring(component + ";component/".Length);
            }
            Assembly assembly = assemblyName == null ? Current.GetType().Assembly
                : AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == assemblyName);
            Stream stream = assembly == null ? null : assembly.GetManifestResourceStream(path);
            if (stream == null)
                throw new XamlParseException("No XAML resource " + locator);
            using (stream)
                return XDocument.Load(stream).Root;
        }
    }

    public sealed class Deployment : DependencyObject
    {
        private static readonly Deployment Instance = new Deployment();

        public static Deployment Current
        {
            get { return Instance; }
        }

        public new Threading.Dispatcher Dispatcher
        {
            get { return Threading.Dispatcher.Main; }
        }
    }

    public enum MessageBoxButton { OK = 0, OKCancel = 1 }

    public enum MessageBoxResult { OK = 1, Cancel = 2, No = 7 }

    /// <summary>The phone's modal message box; the host's user answers OK to every box, and the host shows what it said.</summary>
    public sealed class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText)
        {
            return Show(messageBoxText, string.Empty, MessageBoxButton.OK);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button)
        {
            WindowsPhone.StandIn.Screen.Show("message box" + (string.IsNullOrEmpty(caption) ? "" : " \"" + caption + "\"") + ": "
                + messageBoxText + (button == MessageBoxButton.OKCancel ? " [OK/Cancel -> OK]" : " [OK]"));
            // Always OK, even for OKCancel; in Silverlight the result is what the user chose, so
            // Cancel can come back there.
            return MessageBoxResult.OK;
        }
    }
}
