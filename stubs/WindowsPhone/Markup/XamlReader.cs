// Stand-in for Silverlight's System.Windows.Markup.XamlReader: builds stand-in elements from a XAML string.
using System.Xml.Linq;

namespace System.Windows.Markup
{
    public static class XamlReader
    {
        /// <summary>Accepts the presentation namespace and Silverlight's older http://schemas.microsoft.com/client/2007.</summary>
        public static object Load(string xaml)
        {
            return XamlContext.Load(XDocument.Parse(xaml).Root);
        }
    }
}
