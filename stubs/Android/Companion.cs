// Stand-in for the maker's transit framework's Android layer: the activity every app of the
// framework derives from, and the device and app info.
using System.Linq;
using Android.Content;
using Com.Mentz.Common.Page;
using Com.Mentz.Common.Profile;
using Com.Mentz.Companion.Views;
using Xamarin.Forms.Platform.Android;

namespace Com.Mentz.Companion.Droid
{
    public class CompanionActivity : FormsAppCompatActivity
    {
        /// <summary>Sets up what the activity offers outside the app: its launcher shortcuts.</summary>
        protected void InitActivity()
        {
            UpdateShortcuts();
        }

        protected virtual void UpdateShortcuts()
        {
        }

        /// <summary>Opens the personal-area favourite that a shortcut launch names; a launch
        /// without a shortcut's extras opens nothing.</summary>
        protected void HandleShortcut(Intent intent)
        {
            if (intent == null || intent.GetStringExtra("shortcut_name") != "Shortcut_PersonalArea")
            {
                return;
            }
            var label = intent.GetStringExtra("shortcut_id");
            var favourite = ProfileManager.Instance.GetFavouriteOdvsPersonalArea().FirstOrDefault(odv => !odv.IsDummy && odv.Label == label);
            if (favourite != null)
            {
                NavigationManager.Instance.PushAsync(new FavouritePage(favourite));
            }
        }
    }
}

namespace Com.Mentz.Common.Droid.Util
{
    public static class AndroidDeviceAndAppInfo
    {
        /// <summary>The URI scheme of links that open the app.</summary>
        public static string AppUriScheme { get; set; }
    }
}
