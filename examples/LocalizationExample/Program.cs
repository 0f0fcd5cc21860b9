// Usage: LocalizationExample <language> <key> <seconds> <date>
using System;
using System.Globalization;
using Doodle.Localization;

// Sets both the formatting culture and the UI culture from the first argument, so the language
// list and each later text come out in that language.
CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo(args[0]);
foreach (var language in LocalizationHelper.Languages)
{
    Console.WriteLine($"{language.Key}: {language.Value}");
}

// The seconds and the date are parsed with the invariant culture, so "90.5" reads the same
// whatever language was chosen above.
var span = TimeSpan.FromSeconds(double.Parse(args[2], CultureInfo.InvariantCulture));
Console.WriteLine(LocalizationHelper.GetLocalized(args[1], "(no key)"));
Console.WriteLine(LocalizationHelper.GetLocalized(span));
Console.WriteLine(LocalizationHelper.GetLocalizedDuration(span));
Console.WriteLine(LocalizationHelper.GetLocalized(DateTimeOffset.Parse(args[3], CultureInfo.InvariantCulture)));
