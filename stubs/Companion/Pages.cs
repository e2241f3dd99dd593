// Stand-in for the maker's transit framework: its start page, and the page that opens one of the
// personal area's favourites. Plain pages; the framework's screens are not rebuilt.
using Com.Mentz.Common.Profile;
using Xamarin.Forms;

namespace Com.Mentz.Companion.Views
{
    public class StartPage : ContentPage
    {
    }

    public class FavouritePage : ContentPage
    {
        public FavouritePage(FavouriteOdv favourite)
        {
            Favourite = favourite;
            Title = favourite.Label;
        }

        public FavouriteOdv Favourite { get; }
    }
}
