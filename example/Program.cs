using System;
using System.Globalization;
using System.Reflection;
using Melreza.WebStore.StarterSite.Web.Resources.Models.Account;

// Prints every text of the address form, in the culture given as first argument, if any.
if (args.Length > 0) {
    AddressViewModel.Culture = new CultureInfo(args[0]);
}

foreach (var property in typeof(AddressViewModel).GetProperties(BindingFlags.Public | BindingFlags.Static)) {
    // Only string properties are printed, so the CultureInfo-typed Culture property is skipped.
    if (property.PropertyType == typeof(string)) {
        Console.WriteLine($"{property.Name}: {property.GetValue(null)}");
    }
}
