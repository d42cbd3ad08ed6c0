// Stand-in for Coding4Fun's ToastPrompt: a short notice over the app; the phone shows its text.
using System;
using WindowsPhone.StandIn;

namespace Coding4Fun.Phone.Controls
{
    public class ToastPrompt
    {
        public string Title { get; set; }
        public string Message { get; set; }

        public void Show()
        {
            Screen.Show("toast: " + (string.IsNullOrEmpty(Title) ? "" : Title + " ") + Message);
        }
    }
}
