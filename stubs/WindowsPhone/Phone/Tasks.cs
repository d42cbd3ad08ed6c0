// Stand-in for Microsoft.Phone.Tasks: the e-mail and browser tasks; the phone shows what they would open.
using System;
using WindowsPhone.StandIn;

namespace Microsoft.Phone.Tasks
{
    public sealed class EmailComposeTask
    {
        public string To { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }

        public void Show()
        {
            Screen.Show("e-mail to: " + To + " | subject: " + Subject + " | body: " + Body);
        }
    }

    public sealed class WebBrowserTask
    {
        public Uri Uri { get; set; }

        public void Show()
        {
            Screen.Show("browser: " + (Uri == null ? string.Empty : Uri.OriginalString));
        }
    }
}
