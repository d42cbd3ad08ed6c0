// Stand-in for Silverlight's System.Windows.Input: tap and key events and the keyboard focus.
namespace System.Windows.Input
{
    public class GestureEventArgs : RoutedEventArgs
    {
    }

    public delegate void KeyEventHandler(object sender, KeyEventArgs e);

    public class KeyEventArgs : RoutedEventArgs
    {
        public Key Key { get; internal set; }
    }

    public enum Key
    {
        Enter = 3, Space = 9,
        D0 = 20, D1 = 21, D2 = 22, D3 = 23, D4 = 24, D5 = 25, D6 = 26, D7 = 27, D8 = 28, D9 = 29,
        A = 30, B = 31, C = 32, D = 33, E = 34, F = 35, G = 36, H = 37, I = 38, J = 39, K = 40, L = 41, M = 42,
        N = 43, O = 44, P = 45, Q = 46, R = 47, S = 48, T = 49, U = 50, V = 51, W = 52, X = 53, Y = 54, Z = 55,
        Unknown = 255
    }

    public static class FocusManager
    {
        private static object _focused;

        /// <summary>The element losing focus hears LostFocus, then the one gaining it hears GotFocus.</summary>
        internal static void MoveTo(UIElement element)
        {
            UIElement old = _focused as UIElement;
            if (ReferenceEquals(old, element))
                return;
            _focused = element;
            if (old != null)
                old.RaiseFocus(false);
            if (element != null)
                element.RaiseFocus(true);
        }
    }
}
