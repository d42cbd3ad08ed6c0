// Stand-in for what the phone shows over the app: message boxes, toasts, the e-mail and browser tasks; the host prints and clears it.
using System.Collections.Generic;

namespace WindowsPhone.StandIn
{
    internal static class Screen
    {
        private static readonly List<string> Shown = new List<string>();

        public static void Show(string what)
        {
            lock (Shown)
                Shown.Add(what);
        }

        public static List<string> Take()
        {
            lock (Shown)
            {
                var taken = new List<string>(Shown);
                Shown.Clear();
                return taken;
            }
        }
    }
}
