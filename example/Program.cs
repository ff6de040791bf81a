/*
 * Prints "light" or "dark" according to what WinTheme.IsLight reports.
 */
using System;
using LuckyPickerWpf;

Console.WriteLine(WinTheme.IsLight() ? "light" : "dark");
