/*
 * Boots the Xamarin.Forms app inside this Android activity and publishes up to two home-screen
 * shortcuts for the user's favourite entries. OnCreate sets the URI scheme and toolbar layout
 * before the base activity starts, then initializes Forms, loads App and passes the launching
 * intent to HandleShortcut. UpdateShortcuts rebuilds the dynamic shortcut list from the first two
 * favourites, and each shortcut relaunches this activity with extras naming the personal area and
 * the favourite's label.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Graphics.Drawables;
using ZXing.Net.Mobile.Forms.Android;
using Xamarin.Forms.Platform.Android;
using Java.Lang;
using System.Collections.Generic;
using Android.Content.Res;
using Com.Mentz.Companion.Droid;
using Com.Mentz.Common;
using Com.Mentz.Common.Profile;
using Com.Mentz.Common.Droid.Util;
using PribeVel;

namespace PribeVel.Droid
{
    /// <summary>
    /// Browsable links using the torrorix scheme open this activity, and SingleTask keeps a single
    /// instance of it in its task.
    /// </summary>
    [Activity(Name="com.zenbetec.PribeVel.MainActivity", Label = "Fahrplanauskunft", Icon = "@drawable/icon", MainLauncher = false, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, Exported=true, LaunchMode=LaunchMode.SingleTask, ScreenOrientation=ScreenOrientation.Portrait)]
    [IntentFilter(new[] {Android.Content.Intent.ActionView},
		Categories = new[] {Android.Content.Intent.CategoryDefault, Android.Content.Intent.CategoryBrowsable},
		DataScheme="torrorix")]
	public class MainActivity : CompanionActivity
	{
		protected override void OnCreate (Bundle bundle)
		{
			// Must match the DataScheme in the intent filter above.
			AndroidDeviceAndAppInfo.AppUriScheme = "torrorix";
			FormsAppCompatActivity.ToolbarResource = PribeVel.Droid.Resource.Layout.Toolbar;
			base.OnCreate (bundle);
			// Forms flags must be set before Forms.Init, so this call has to stay first.
			Xamarin.Forms.Forms.SetFlags("FastRenderers_Experimental");
			Xamarin.Forms.Forms.Init (this, bundle);
			LoadApplication (new App ());
			InitActivity ();
			HandleShortcut (Intent);
		}

		protected override void UpdateShortcuts ()
		{
			// Favourite shortcuts
			List<Android.Content.PM.ShortcutInfo> shortcuts = new List<Android.Content.PM.ShortcutInfo> ();
			// Dynamic shortcuts exist only from API 25; on older devices no shortcuts are
			// registered.
			if (Build.VERSION.SdkInt >= BuildVersionCodes.NMr1) {

				// SetDynamicShortcuts replaces the whole set, so an empty or all-dummy favourite
				// list clears shortcuts registered earlier.
				var favouriteOdvs = ProfileManager.Instance.GetFavouriteOdvsPersonalArea ();
				var shortcutManager = (ShortcutManager)GetSystemService(Context.ShortcutService);

				// Favourite 1
				if (favouriteOdvs.Count > 0 && !favouriteOdvs [0].IsDummy) {
					var intent1 = new Intent (this, typeof (MainActivity)).SetFlags (ActivityFlags.ClearTask);

					intent1.SetAction (Intent.ActionMain);
					intent1.PutExtra ("shortcut_name", "Shortcut_PersonalArea");
					intent1.PutExtra ("shortcut_id", favouriteOdvs[0].Label);

					var shortcut1 = new Android.Content.PM.ShortcutInfo.Builder (this, favouriteOdvs [0].Label)
						.SetShortLabel (favouriteOdvs [0].Label)
						.SetLongLabel (favouriteOdvs [0].Label)
						.SetIcon (Icon.CreateWithResource (this, PribeVel.Droid.Resource.Drawable.heart))
						.SetIntent (intent1)
						.Build ();

					shortcuts.Add (shortcut1);
				}

				// Favourite 2
				if (favouriteOdvs.Count > 1 && !favouriteOdvs [1].IsDummy) {
					var intent2 = new Intent (this, typeof (MainActivity)).SetFlags (ActivityFlags.ClearTask);
					intent2.SetAction (Intent.ActionMain);
					intent2.PutExtra ("shortcut_name", "Shortcut_PersonalArea");
					intent2.PutExtra ("shortcut_id", favouriteOdvs[1].Label);
					var shortcut2 = new Android.Content.PM.ShortcutInfo.Builder (this, favouriteOdvs [1].Label)
						.SetShortLabel (favouriteOdvs [1].Label)
						.SetLongLabel (favouriteOdvs [1].Label)
						.SetIcon (Icon.CreateWithResource (this, PribeVel.Droid.Resource.Drawable.heart))
						.SetIntent (intent2)
						.Build ();
					shortcuts.Add(shortcut2);
				}

				// Register shortcuts
				shortcutManager.SetDynamicShortcuts (shortcuts);
			}
		}
	}
}
