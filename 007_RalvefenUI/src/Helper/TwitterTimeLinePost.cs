using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Ralvefen.UI.Helper
{
    public class TwitterTimeLinePost
    {
        private string sharerUrl { get; set; }
        public string titulo { get; set; }
        public string message { get; set; }

        public TwitterTimeLinePost()
        {
            // Every link starts with this prefix.
            sharerUrl = "https://twitter.com/intent/tweet?text=";
        }

        public string getParameters()
        {
            // Title and message, joined by one space, are escaped for the query after "text="; a
            // null part adds nothing.
            string url = sharerUrl + Uri.EscapeDataString(titulo + " " + message);

            return url;
        }
    }
}
