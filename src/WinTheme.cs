/*
 * Reads the current user's app theme setting from the registry and picks light or dark card, item,
 * hover and separator colours, with one fixed accent.
 */
using Microsoft.Win32;
using System.Windows.Media;

namespace LuckyPickerWpf;

/// <summary>Detects Windows system dark/light theme via registry.</summary>
public static class WinTheme
{
    public static bool IsLight()
    {
        try
        {
            using var key = Registry.CurrentUser
                .OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Themes\Personalize");
            // A missing key or value, or a non-integer value, counts as light; zero means dark.
            return (key?.GetValue("AppsUseLightTheme") is int v) ? v != 0 : true;
        }
        catch { return true; }
    }

    /// <summary>
    /// Each getter reads the registry again on every access, so nothing is cached.
    /// </summary>
    public static Color CardBg    => IsLight() ? Color.FromRgb(252,252,252) : Color.FromRgb( 44, 44, 44);
    public static Color CardBorder=> IsLight() ? Color.FromRgb(224,224,224) : Color.FromRgb( 66, 66, 66);
    public static Color ItemFg    => IsLight() ? Color.FromRgb( 32, 32, 32) : Color.FromRgb(240,240,240);
    public static Color ItemHover => IsLight() ? Color.FromRgb(243,244,246) : Color.FromRgb( 58, 58, 58);
    public static Color SepColor  => IsLight() ? Color.FromRgb(229,229,229) : Color.FromRgb( 72, 72, 72);
    public static Color Accent    => Color.FromRgb( 37, 99,235);           // #2563EB
}
