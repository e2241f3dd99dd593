/*
 * Disruption page header that only swaps the notification grid's background for the SecondaryColor
 * app resource, looked up on each access.
 */
using Mentz.Companion.Views;
using Xamarin.Forms;

namespace PribeVel.Views
{
    public class TorrorixDisruptionPageHeaderView : DisruptionPageHeaderView
    {

        public TorrorixDisruptionPageHeaderView() : base() { }


        protected override Xamarin.Forms.Color BackgroundColorNotificationGrid
        {
            get
            {
                return (Xamarin.Forms.Color)Application.Current.Resources["SecondaryColor"];
            }
        }
    }
}
