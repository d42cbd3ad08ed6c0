// Stand-in for the phone's dark theme resources (Phone* brushes, fonts, sizes, text styles), found by {StaticResource} after the app's own.
using System.Windows.Controls;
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
            r.Add("PhoneFontFamilyLight", new FontFamily("Segoe WP Light"));
            r.Add("PhoneFontFamilySemiLight", new FontFamily("Segoe WP SemiLight"));
            r.Add("PhoneFontFamilySemiBold", new FontFamily("Segoe WP Semibold"));
            r.Add("PhoneFontSizeSmall", 18.667);
            r.Add("PhoneFontSizeNormal", 20.0);
            r.Add("PhoneFontSizeMedium", 22.667);
            r.Add("PhoneFontSizeMediumLarge", 25.333);
            r.Add("PhoneFontSizeLarge", 32.0);
            r.Add("PhoneFontSizeExtraLarge", 42.667);
            r.Add("PhoneFontSizeExtraExtraLarge", 72.0);
            r.Add("PhoneFontSizeHuge", 186.667);
            Brush("PhoneForegroundBrush", r, 0xFF, 0xFF, 0xFF, 0xFF);
            Brush("PhoneBackgroundBrush", r, 0xFF, 0x00, 0x00, 0x00);
            Brush("PhoneContrastForegroundBrush", r, 0xFF, 0x00, 0x00, 0x00);
            Brush("PhoneContrastBackgroundBrush", r, 0xFF, 0xFF, 0xFF, 0xFF);
            Brush("PhoneAccentBrush", r, 0xFF, 0x1B, 0xA1, 0xE2);
            Brush("PhoneChromeBrush", r, 0xFF, 0x1F, 0x1F, 0x1F);
            Brush("PhoneSemitransparentBrush", r, 0xAA, 0x00, 0x00, 0x00);
            Brush("PhoneInactiveBrush", r, 0x33, 0xFF, 0xFF, 0xFF);
            Brush("PhoneSubtleBrush", r, 0x99, 0xFF, 0xFF, 0xFF);
            Brush("PhoneDisabledBrush", r, 0x66, 0xFF, 0xFF, 0xFF);
            Brush("PhoneBorderBrush", r, 0xBF, 0xFF, 0xFF, 0xFF);
            Brush("PhoneTextBoxBrush", r, 0xBF, 0xFF, 0xFF, 0xFF);
            r.Add("PhoneDarkThemeVisibility", Visibility.Visible);
            r.Add("PhoneLightThemeVisibility", Visibility.Collapsed);
            r.Add("PhoneDarkThemeOpacity", 1.0);
            r.Add("PhoneLightThemeOpacity", 0.0);
            r.Add("PhoneHorizontalMargin", new Thickness(12, 0, 12, 0));
            r.Add("PhoneMargin", new Thickness(12));
            r.Add("PhoneTouchTargetOverhang", new Thickness(12));
            foreach (string style in new[] { "PhoneTextNormalStyle", "PhoneTextTitle1Style", "PhoneTextTitle2Style", "PhoneTextTitle3Style",
                "PhoneTextSubtleStyle", "PhoneTextSmallStyle", "PhoneTextLargeStyle", "PhoneTextExtraLargeStyle", "PhoneTextGroupHeaderStyle",
                "PhoneTextAccentStyle", "PhoneTextContrastStyle" })
                r.Add(style, new Style(typeof(TextBlock)));
            return r;
        }

        private static void Brush(string key, ResourceDictionary r, byte a, byte red, byte green, byte blue)
        {
            r.Add(key, new SolidColorBrush(Color.FromArgb(a, red, green, blue)));
        }
    }
}
