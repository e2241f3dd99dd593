/*
 * Builds the ticket summary shown in a trip overview, with a price label centered above a
 * ticket-name label. If the trip has tickets, the first ticket's formatted fare and its localized
 * "Ticket_" plus Key name are shown, and tapping the layout runs the given command. A trip without
 * tickets shows either a no-purchasable-ticket message or a not-available message, and no tap
 * handler is attached.
 */
using System.Windows.Input;
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.Efa.Views;
using Com.Mentz.Common.I18n;
using Com.Mentz.Common.Util;
using Xamarin.Forms;

namespace PribeVel.Views
{
    public class TorrorixTicketCustomizer : TicketingCustomizer
    {

        public override Layout<View> GetTicketInfoForTripOverview(Trip trip, ICommand ticketButtonClickedCommand)
        {
            StackLayout ticketInfoLayout = new StackLayout { Orientation = StackOrientation.Vertical, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
            Label ticketPrice = new Label
            {
                AutomationId = "TicketInfo.Label.TicketPrice",
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                Style = Application.Current.Resources["LabelMediumStyle"] as Style
            };
            ticketInfoLayout.Children.Add(ticketPrice);

            Label ticketInfo = new Label
            {
                AutomationId = "TicketInfo.Label.TicketName",
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                Style = Application.Current.Resources["LabelSmallStyle"] as Style
            };
            ticketInfoLayout.Children.Add(ticketInfo);
            if (trip.Tickets.Count > 0)
            {
                Ticket ticket = trip.Tickets[0];


                // A null first ticket or a negative fare makes the method return null instead of a
                // layout, so callers must handle null; a fare of exactly 0 is still shown. For Key
                // "X" the name text comes from I18n key "Ticket_X".
                if (ticket != null && ticket.Fare >= 0)
                {
                    ticketPrice.Text = ticket.FormattedFare;
                    ticketInfo.Text = I18n.Get("Ticket_" + ticket.Key);
                }
                else
                {
                    return null;
                }

                TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
                tapGestureRecognizer.Command = ticketButtonClickedCommand;
                ticketInfoLayout.GestureRecognizers.Add(tapGestureRecognizer);
            }
            else if (!trip.IsIndividualTransportTrip() && trip.Tickets.Count == 0 && AppConfig.Instance.TripView_ShowShoppingCartIcon)
            {
                ticketPrice.Text = I18n.Get("Ticketing_NoPurchasableTicketForTrip");
            }
            else
            {
                ticketPrice.Text = I18n.Get("Ticket_NotAvailable");
            }
            return ticketInfoLayout;
        }
    }
}
