// Stand-in for the phone's dark theme resources (Phone* brushes, fonts, sizes, text styles), found by {StaticResource} after the app's own.
using System.Windows.Media;

namespace System.Windows
{
    internal static class Theme
    {
        internal static readonly ResourceDictionary Resources = Create();

        private static ResourceDictionary Create()
        {
            var r = new ResourceDictionary();
            r.Add("PhoneFontFamilyNormal", new FontFamily("Segoe WP"));
            r.Add("PhoneFontSizeNormal", 20.0);
            Brush("PhoneForegroundBrush", r, 0xFF, 0xFF, 0xFF, 0xFF);
            Brush("PhoneBackgroundBrush", r, 0xFF, 0x00, 0x00, 0x00);
            Brush("PhoneChromeBrush", r, 0xFF, 0x1F, 0x1F, 0x1F);
            Brush("PhoneSemitransparentBrush", r, 0xAA, 0x00, 0x00, 0x00);
            Brush("PhoneInactiveBrush", r, 0x33, 0xFF, 0xFF, 0xFF);
            r.Add("PhoneDarkThemeVisibility", Visibility.Visible);
            // These Style objects carry no setters, whereas the phone's text styles set font
            // family, size and foreground.
            foreach (string style in new[] { "PhoneTextNormalStyle", "PhoneTextTitle1Style", "PhoneTextTitle2Style" })
                r.Add(style, new Style());
            return r;
        }

        private static void Brush(string key, ResourceDictionary r, byte a, byte red, byte green, byte blue)
        {
            r.Add(key, new SolidColorBrush(Color.FromArgb(a, red, green, blue)));
        }
    }
}
