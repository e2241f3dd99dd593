/*
 * Builds one-leg trips with a single ticket, taps the trip overview's fare block and watches what
 * happens. It checks the alerts MainActivity holds pending and the purchases the HandyTicket
 * manager helper opens. The network id and units of the ticket decide whether a confirmation or
 * error alert comes first and which shop opens. Other tests call TicketingCustomizer directly for
 * the fare block's content, including the no-ticket and negative-fare cases.
 */
using System.Linq;
using Com.Mentz.Common.CompanionObjects;
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.Efa.Views;
using Com.Mentz.Common.Page;
using Com.Mentz.Common.Util;
using HandyTicketDE;
using PribeVel.Droid;
using Xamarin.Forms;
using Xunit;

namespace PribeVel.Tests
{
    public class TicketingTests
    {
        /// <summary>
        /// This initializer runs for each test instance, so the app is launched before any ticket
        /// code runs.
        /// </summary>
        private readonly MainActivity _activity = Host.Launch();

        /// <summary>
        /// Read through the current App's ticketing manager, which the launch above creates.
        /// </summary>
        private HTDManagerHelper Shop => ((App)Application.Current).TicketingManager.ManagerHelper;

        /// <summary>
        /// Each trip has one public-transport leg starting in Essen and one "EZ" ticket with fare
        /// 3.40. Units default to "1".
        /// </summary>
        private static Trip NewTrip(string trafficNetworkId, string units = "1")
        {
            return new Trip
            {
                Origin = new Location { Name = "Hauptbahnhof", PlaceName = "Essen" },
                Legs = { new TripLeg { MeansOfTransport = MeansOfTransport.PublicTransport } },
                Tickets = { new Ticket { Key = "EZ", TrafficNetworkId = trafficNetworkId, Units = units, Fare = 3.40m } }
            };
        }

        /// <summary>The trip overview shows the fare block, and the user taps it.</summary>
        private static void TapFareBlock(Trip trip)
        {
            // Builds the overview's ticket view for the trip and taps its content, as a user
            // would.
            Host.Tap(new TripOverviewTicketView(trip).Content);
        }

        [Theory]
        [InlineData(true, "KCM")]
        [InlineData(false, "VRS")]
        public void VrrSpecialTariffAsksForSubscriptionAndOpensTheShopWithTheArea(bool hasSubscription, string shop)
        {
            // With units "S-3" on vrr, the purchase waits for an alert whose accept button is
            // "Ja". Answering yes opens KCM and answering no opens VRS, both with area "PS3Regio".
            TapFareBlock(NewTrip("vrr", "S-3"));

            Assert.Empty(Shop.OpenedPurchases);
            Assert.Equal("Ja", _activity.PendingAlerts.Single().Accept);
            _activity.AnswerAlert(hasSubscription);

            var purchase = Shop.OpenedPurchases.Single();
            Assert.Equal(shop, purchase.TicketShop);
            Assert.Equal("PS3Regio", purchase.Area);
            // The origin place comes from the trip origin's PlaceName.
            Assert.Equal("Essen", purchase.OriginPlace);
            Assert.Equal(4711, purchase.Kvp);
            Assert.False(string.IsNullOrEmpty(purchase.RequestId));
        }

        [Fact]
        public void BlockedNetworkShowsTheSpecialErrorAndOpensNoShop()
        {
            // The vgm network gets an error alert, and the please-wait overlay stays up until that
            // alert is answered.
            TapFareBlock(NewTrip("vgm"));

            var alert = _activity.PendingAlerts.Single();
            Assert.Equal("Tickets dieses Verkehrsverbunds können in dieser App nicht gekauft werden.", alert.Message);
            Assert.True(DefaultPageController.IsPleaseWaitVisible);
            _activity.AnswerAlert(false);

            Assert.False(DefaultPageController.IsPleaseWaitVisible);
            Assert.Empty(Shop.OpenedPurchases);
        }

        [Fact]
        public void NrwTicketOpensKcmAfterTheConfirmation()
        {
            // NRW shows an alert whose cancel button is "Weiter"; answering false continues to the
            // KCM shop.
            TapFareBlock(NewTrip("NRW"));

            Assert.Equal("Weiter", _activity.PendingAlerts.Single().Cancel);
            Assert.Empty(Shop.OpenedPurchases);
            _activity.AnswerAlert(false);

            Assert.Equal("KCM", Shop.OpenedPurchases.Single().TicketShop);
        }

        /// <summary>
        /// These tickets go straight to the VRR shop with no alert and no area.
        /// </summary>
        [Theory]
        [InlineData("vrr", "1")]
        [InlineData("vrs", "S-3")]
        public void OtherTicketsTakeTheBasePurchase(string trafficNetworkId, string units)
        {
            TapFareBlock(NewTrip(trafficNetworkId, units));

            Assert.Empty(_activity.PendingAlerts);
            var purchase = Shop.OpenedPurchases.Single();
            Assert.Equal("VRR", purchase.TicketShop);
            Assert.Null(purchase.Area);
        }

        [Fact]
        public void EveryConfigurationCarriesBothFeatureFlags()
        {
            // GetInstance is used to inspect the manager's configurations, not a newly created
            // customizer.
            var manager = CompanionObjectFactory.GetInstance<HTDTicketingManager>();

            Assert.NotEmpty(manager.Configurations);
            Assert.All(manager.Configurations, config => Assert.True(config.Features.UseAlternativeFlow && config.Features.UseBiometrics));
        }

        [Fact]
        public void FareBlockShowsFirstTicketAndRunsTheCommandOnTap()
        {
            var trip = NewTrip("vrr");
            // A second ticket is added, yet the block shows only the first one: its fare as "3,40
            // €" and key EZ as "EinzelTicket".
            trip.Tickets.Add(new Ticket { Key = "4T", Fare = 12m });
            int taps = 0;

            var block = CompanionObjectFactory.Create<TicketingCustomizer>().GetTicketInfoForTripOverview(trip, new Command(() => taps++));
            Host.Tap(block);

            Assert.Equal(new[] { "3,40 €", "EinzelTicket" }, block.Children.Cast<Label>().Select(label => label.Text));
            Assert.Equal(1, taps);
        }

        [Fact]
        public void NegativeFareGivesNoFareBlock()
        {
            var trip = NewTrip("vrr");
            // Any negative fare makes the customizer return null, so the overview gets no fare
            // block.
            trip.Tickets[0].Fare = -1;

            Assert.Null(CompanionObjectFactory.Create<TicketingCustomizer>().GetTicketInfoForTripOverview(trip, new Command(() => { })));
        }

        /// <summary>
        /// With no tickets, public transport with the cart icon says no ticket can be bought.
        /// Without the icon, or with a footpath leg only, it says there is no price information. In
        /// every case taps are ignored.
        /// </summary>
        [Theory]
        [InlineData(MeansOfTransport.PublicTransport, true, "Für diese Fahrt ist kein Ticket kaufbar")]
        [InlineData(MeansOfTransport.PublicTransport, false, "Keine Preisauskunft")]
        [InlineData(MeansOfTransport.Footpath, true, "Keine Preisauskunft")]
        public void TripWithoutTicketsGetsAnUntappableText(MeansOfTransport means, bool showShoppingCart, string text)
        {
            var trip = new Trip { Legs = { new TripLeg { MeansOfTransport = means } } };
            AppConfig.Instance.TripView_ShowShoppingCartIcon = showShoppingCart;
            int taps = 0;

            var block = CompanionObjectFactory.Create<TicketingCustomizer>().GetTicketInfoForTripOverview(trip, new Command(() => taps++));
            Host.Tap(block);

            Assert.Equal(text, ((Label)block.Children[0]).Text);
            Assert.Equal(0, taps);
        }
    }
}
