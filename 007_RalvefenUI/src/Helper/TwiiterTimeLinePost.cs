using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Ralvefen.UI.Helper
{
    public class TwiiterTimeLinePost
    {
        private string sharerUrl { get; set; }
        public string titulo { get; set; }
        public string message { get; set; }

        public TwiiterTimeLinePost()
        {
            // Every link starts with this prefix.
            sharerUrl = "https://twitter.com/intent/tweet?text=";
        }

        public string getParameters()
        {
            // Title and message are appended as given after "text=", joined by one space; a null
            // part adds nothing.
            string url = sharerUrl + titulo + " " + message;

            return url;
        }
    }
}
