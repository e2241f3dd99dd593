// Stand-in for the maker's transit framework: the fare block's place on a trip's overview (the
// host's part). It asks the registered customizer for the block and hands it a command that shows
// the product through the app's ticketing manager, with the please-wait shown meanwhile.
using System.Windows.Input;
using Com.Mentz.Common.CompanionObjects;
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.Page;
using HandyTicketDE;
using Xamarin.Forms;

namespace Com.Mentz.Common.Efa.Views
{
    public class TicketingCustomizer
    {
        public virtual Layout<View> GetTicketInfoForTripOverview(Trip trip, ICommand ticketButtonClickedCommand)
        {
            var layout = new StackLayout();
            if (trip.Tickets.Count > 0)
            {
                layout.Children.Add(new Label { Text = trip.Tickets[0].FormattedFare });
                layout.GestureRecognizers.Add(new TapGestureRecognizer { Command = ticketButtonClickedCommand });
            }
            return layout;
        }
    }

    public class TripOverviewTicketView : ContentView
    {
        public TripOverviewTicketView(Trip trip)
        {
            var ticketingManager = CompanionObjectFactory.GetInstance<HTDTicketingManager>();
            var command = new Command(() =>
            {
                new DefaultPageController().ShowPleaseWait();
                ticketingManager.ShowProduct(trip.Tickets[0], trip);
            });
            Content = CompanionObjectFactory.Create<TicketingCustomizer>().GetTicketInfoForTripOverview(trip, command);
        }
    }
}
