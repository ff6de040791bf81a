/*
 * Checks WinTheme.IsLight by writing each case straight to the current user's theme
 * personalization registry value, then restoring the value found beforehand.
 */
using Microsoft.Win32;
using Xunit;

namespace LuckyPickerWpf.Tests;

public class WinThemeTests
{
    const string Name = "AppsUseLightTheme";

    [Fact]
    public void IsLightIsFalseOnlyForIntegerZero()
    {
        using var key = Registry.CurrentUser
            .CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Themes\Personalize");
        var found = key.GetValue(Name);
        try
        {
            // With the value absent, IsLight is expected to report light.
            key.DeleteValue(Name, false);
            Assert.True(WinTheme.IsLight());
            key.SetValue(Name, 0);
            Assert.False(WinTheme.IsLight());
            key.SetValue(Name, 1);
            Assert.True(WinTheme.IsLight());
            // A string "0" is not an integer zero, so the test expects light here.
            key.SetValue(Name, "0");
            Assert.True(WinTheme.IsLight());
        }
        finally
        {
            if (found is null) key.DeleteValue(Name, false);
            else key.SetValue(Name, found);
        }
    }
}
