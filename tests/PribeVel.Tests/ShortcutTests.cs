/*
 * Tests how favourites saved in ProfileManager's personal-area slots become Android dynamic
 * shortcuts when the app launches. It also tests how launching with a shortcut's intent pushes a
 * FavouritePage through NavigationManager. Each test first writes every slot, so no favourites are
 * left over from earlier tests.
 */
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Com.Mentz.Common.Page;
using Com.Mentz.Common.Profile;
using Com.Mentz.Companion.Views;
using Xunit;

namespace PribeVel.Tests
{
    public class ShortcutTests
    {
        /// <summary>
        /// Writes every slot in order, and slots past the given labels or given null are saved as
        /// null. For example, (null, "Bochum Hbf") leaves slot 0 empty and puts Bochum in slot 1.
        /// </summary>
        private static void SaveFavourites(params string[] labels)
        {
            for (int slot = 0; slot < ProfileManager.PersonalAreaSlotCount; slot++)
            {
                var label = slot < labels.Length ? labels[slot] : null;
                ProfileManager.Instance.SaveFavouriteOdvPersonalArea(slot, label == null ? null : new FavouriteOdv { Label = label });
            }
        }

        private static ShortcutManager Shortcuts(Context context)
        {
            return (ShortcutManager)context.GetSystemService(Context.ShortcutService);
        }

        [Fact]
        public void LaunchPublishesTheFirstTwoFavouritesAsShortcuts()
        {
            SaveFavourites("Essen Hbf", "Bochum Hbf", "Dortmund Hbf");

            // The launched activity serves as the Context for reaching the shortcut service.
            var shortcuts = Shortcuts(Host.Launch()).DynamicShortcuts;

            // Only the first two of three favourites are published, and each one's id, short label
            // and long label all equal the favourite's label.
            Assert.Equal(new[] { "Essen Hbf", "Bochum Hbf" }, shortcuts.Select(shortcut => shortcut.Id));
            Assert.Equal(new[] { "Essen Hbf", "Bochum Hbf" }, shortcuts.Select(shortcut => shortcut.ShortLabel));
            Assert.Equal(new[] { "Essen Hbf", "Bochum Hbf" }, shortcuts.Select(shortcut => shortcut.LongLabel));
            Assert.All(shortcuts, shortcut => Assert.Equal(PribeVel.Droid.Resource.Drawable.heart, shortcut.Icon.ResId));
            // The intent extras carry the shortcut kind and the favourite's label, and target
            // MainActivity.
            Assert.All(shortcuts, shortcut => Assert.Equal("Shortcut_PersonalArea", shortcut.Intent.GetStringExtra("shortcut_name")));
            Assert.Equal(new[] { "Essen Hbf", "Bochum Hbf" }, shortcuts.Select(shortcut => shortcut.Intent.GetStringExtra("shortcut_id")));
            Assert.All(shortcuts, shortcut => Assert.Equal(typeof(PribeVel.Droid.MainActivity), shortcut.Intent.ComponentType));
        }

        [Fact]
        public void DummySlotIsLeftOut()
        {
            // An empty slot is skipped, so the only shortcut is Bochum's.
            SaveFavourites(null, "Bochum Hbf");

            Assert.Equal(new[] { "Bochum Hbf" }, Shortcuts(Host.Launch()).DynamicShortcuts.Select(shortcut => shortcut.Id));
        }

        [Fact]
        public void BelowApiLevel25NoShortcutsArePublished()
        {
            SaveFavourites("Essen Hbf");
            // The list is cleared and later read through this separate context, so the test
            // observes only what the launch publishes.
            var context = new Context();
            Shortcuts(context).SetDynamicShortcuts(new ShortcutInfo[0]);
            // N is API level 24, below level 25 where shortcuts start. The finally block restores
            // the level so later tests publish again.
            Build.VERSION.SdkInt = BuildVersionCodes.N;
            try
            {
                Host.Launch();
            }
            finally
            {
                Build.VERSION.SdkInt = BuildVersionCodes.UpsideDownCake;
            }

            Assert.Empty(Shortcuts(context).DynamicShortcuts);
        }

        [Fact]
        public void LaunchFromAShortcutOpensItsFavourite()
        {
            SaveFavourites("Essen Hbf", "Bochum Hbf");
            // Index 1 is the Bochum Hbf shortcut.
            var shortcut = Shortcuts(Host.Launch()).DynamicShortcuts[1];
            int pagesBefore = NavigationManager.Instance.Pages.Count;

            // Launching again with that shortcut's intent must push exactly one page.
            Host.Launch(shortcut.Intent);

            Assert.Equal(pagesBefore + 1, NavigationManager.Instance.Pages.Count);
            Assert.Equal("Bochum Hbf", Assert.IsType<FavouritePage>(NavigationManager.Instance.Pages.Last()).Favourite.Label);
        }

        [Fact]
        public void PlainLaunchOpensNothing()
        {
            // Pages are counted relative to before, because NavigationManager's page list persists
            // across launches.
            int pagesBefore = NavigationManager.Instance.Pages.Count;

            Host.Launch();

            Assert.Equal(pagesBefore, NavigationManager.Instance.Pages.Count);
        }
    }
}
