// The start: plays Android's part and no more. The user's favourites (the arguments, else two
// sample stops) are saved in the personal area; then Android launches MainActivity with the
// launcher's intent, and the program prints what the launch set up. Last, it launches once more
// with the first shortcut's intent, as the launcher does on a tap, and prints what opened.
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Com.Mentz.Common.CompanionObjects;
using Com.Mentz.Common.Droid.Util;
using Com.Mentz.Common.Efa.Views;
using Com.Mentz.Common.Page;
using Com.Mentz.Common.Profile;
using Com.Mentz.Companion.Efa.Views.Departures;
using Com.Mentz.Companion.Efa.Views.Trips;
using Com.Mentz.Companion.ViewModels.Departures;
using Com.Mentz.Companion.Views;
using PribeVel;
using PribeVel.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

var favourites = args.Length > 0 ? args : new[] { "Düsseldorf Hbf", "Essen Hbf" };
for (int slot = 0; slot < favourites.Length && slot < ProfileManager.PersonalAreaSlotCount; slot++)
{
    ProfileManager.Instance.SaveFavouriteOdvPersonalArea(slot, new FavouriteOdv { Label = favourites[slot] });
}

var activity = Launch(new Intent(Intent.ActionMain));
var app = (App)Application.Current;
Console.WriteLine($"URI scheme:        {AndroidDeviceAndAppInfo.AppUriScheme}");
Console.WriteLine($"Toolbar resource:  {FormsAppCompatActivity.ToolbarResource} (Resource.Layout.Toolbar = {PribeVel.Droid.Resource.Layout.Toolbar})");
Console.WriteLine($"Application:       {app.GetType().FullName}, main page {app.MainPage.GetType().Name}");
Console.WriteLine($"Ticketing manager: {app.TicketingManager.GetType().Name}, kvp {app.TicketingManager.Configurations[0].ContractPartnerNumber}, shop {app.TicketingManager.Configurations[0].TicketShop}");
Console.WriteLine("The framework builds:");
foreach (var baseType in new[] { typeof(DepartureView), typeof(DepartureViewModel), typeof(DepartureViewModelSimple), typeof(DeparturePageHeaderView), typeof(TripPageHeaderView), typeof(Mentz.Companion.Views.DisruptionPageHeaderView), typeof(TripEventVisualizer), typeof(TripEventTimeHelper), typeof(TicketingCustomizer) })
{
    Console.WriteLine($"  {baseType.Name,-26} -> {CompanionObjectFactory.GetImplementationType(baseType).FullName}");
}

var shortcuts = ((ShortcutManager)activity.GetSystemService(Context.ShortcutService)).DynamicShortcuts;
Console.WriteLine($"Shortcuts published: {shortcuts.Count}");
foreach (var shortcut in shortcuts)
{
    Console.WriteLine($"  id \"{shortcut.Id}\", label \"{shortcut.ShortLabel}\", icon {shortcut.Icon.ResId}, extras shortcut_name={shortcut.Intent.GetStringExtra("shortcut_name")} shortcut_id={shortcut.Intent.GetStringExtra("shortcut_id")}");
}

if (shortcuts.Count > 0)
{
    Launch(shortcuts[0].Intent);
    var opened = NavigationManager.Instance.Pages.LastOrDefault() as FavouritePage;
    Console.WriteLine($"Tapped shortcut \"{shortcuts[0].Id}\": opened {(opened == null ? "nothing" : "favourite \"" + opened.Favourite.Label + "\"")}");
}

static MainActivity Launch(Intent intent)
{
    var activity = new MainActivity { Intent = intent };
    new Instrumentation().CallActivityOnCreate(activity, null);
    return activity;
}
