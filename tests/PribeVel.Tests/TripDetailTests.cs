/*
 * Builds the boarding and alighting blocks of a trip's detail view through the factory's
 * TripEventVisualizer and reads their labels by automation id. The test class passes itself as the
 * ITripEventListener, so a tap that requests a context menu records the event in _contextMenus.
 * Every boarding event shares one planned time and differs in its delay, so the planned-time hint
 * and the on-time view can be checked against known minutes.
 */
using System;
using System.Collections.Generic;
using Com.Mentz.Common.CompanionObjects;
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.Util;
using Com.Mentz.Companion.Efa.Views.Trips;
using Mentz.Companion.Util;
using PribeVel.Views;
using Xamarin.Forms;
using Xunit;

namespace PribeVel.Tests
{
    /// <summary>
    /// The class is its own listener so the tests can see which event a tap reports.
    /// </summary>
    public class TripDetailTests : ITripEventListener
    {
        private const string PlannedTimeHint = "ContentView.View.PlannedTimeHint";
        /// <summary>
        /// Local kind keeps the timestamps and the displayed "08:15" in the same zone.
        /// </summary>
        private static readonly DateTime Planned = new DateTime(2026, 12, 14, 8, 15, 0, DateTimeKind.Local);
        /// <summary>
        /// xUnit creates a fresh instance for each test, so this list starts empty every time.
        /// </summary>
        private readonly List<TripEvent> _contextMenus = new List<TripEvent>();

        public TripDetailTests()
        {
            Host.Launch();
        }

        void ITripEventListener.OnContextMenuRequested(TripEvent tripEvent)
        {
            _contextMenus.Add(tripEvent);
        }

        private static long Timestamp(DateTime time)
        {
            // A DateTimeOffset built from a local DateTime takes the local offset, so this gives
            // the real Unix milliseconds.
            return new DateTimeOffset(time).ToUnixTimeMilliseconds();
        }

        /// <summary>
        /// Realtime is planned plus the delay; delay 3 gives 08:18 against a planned 08:15.
        /// </summary>
        private static TripEvent NewBoarding(int delayMinutes, bool monitored = true)
        {
            return new TripEvent
            {
                Location = new Location { Name = "Essen Hbf", PlatformString = "4" },
                Line = new Line { Name = "RE 1", Number = "RE1" },
                TowardsText = "Aachen Hbf",
                IsRealtimeMonitored = monitored,
                PlannedTime = Timestamp(Planned),
                RealtimeTime = Timestamp(Planned.AddMinutes(delayMinutes))
            };
        }

        /// <summary>The framework's trip page asks for an event's view.</summary>
        private View GetView(TripEvent tripEvent, TripEventVisualizer.TripEventType type = TripEventVisualizer.TripEventType.EnterVehicle)
        {
            // The parameter picks the block type, and EnterVehicle is the default.
            return CompanionObjectFactory.Create<TripEventVisualizer>(tripEvent, this, new TripEventVisualizerParameters { TripEventType = type }).GetView();
        }

        private static string Text(View view, string automationId)
        {
            // Returns null when the label is absent, so tests can assert that a view is left out.
            return Host.Find<Label>(view, automationId)?.Text;
        }

        [Fact]
        public void BoardingBlockOfALateVehicleShowsThePlannedTimeHintWithDelay()
        {
            var boarding = NewBoarding(3);

            var view = GetView(boarding);
            // Tapping the boarding block reports that same event to the listener.
            Host.Tap(view);

            // Delay 3 shows "planmäßig 08:15" with "(+3)". The platform gets the prefix "Gleis"
            // and the direction "Richtung". No on-time view appears.
            Assert.Equal("planmäßig 08:15", Text(view, PlannedTimeHint + ".Label.PlannedTimeNotify"));
            Assert.Equal("(+3)", Text(view, PlannedTimeHint + ".Label.DelayMinutes"));
            Assert.Equal("Essen Hbf", Text(view, "TripEventVisualizer.Label.LocationName"));
            Assert.Equal("Gleis 4", Text(view, "TripEventVisualizer.Label.Platform"));
            Assert.Equal("RE 1", Text(view, "ContentView.View.EnterVehicleInstruction.View.WrapperWithoutExtenderView.View.LineAndDirection.Label.LineName"));
            Assert.Equal("Richtung Aachen Hbf", Text(view, "ContentView.View.EnterVehicleInstruction.View.WrapperWithoutExtenderView.View.LineAndDirection.Label.Direction"));
            Assert.Null(Host.Find<TorrorixOnTimeView>(view, "TorrorixOnTimeView"));
            Assert.Same(boarding, Assert.Single(_contextMenus));
        }

        [Fact]
        public void EarlyVehicleShowsANegativeDelay()
        {
            // An early vehicle shows a minus sign, so delay -2 gives "(-2)".
            Assert.Equal("(-2)", Text(GetView(NewBoarding(-2)), PlannedTimeHint + ".Label.DelayMinutes"));
        }

        [Theory]
        [InlineData(true, true)]
        [InlineData(false, false)]
        public void OnTimeVehicleShowsTheOnTimeViewOnlyWhenMonitored(bool monitored, bool onTimeShown)
        {
            // With zero delay the planned-time hint is left out, and the on-time view shows only
            // if realtime monitoring is on.
            var view = GetView(NewBoarding(0, monitored));

            Assert.Equal(onTimeShown, Host.Find<TorrorixOnTimeView>(view, "TorrorixOnTimeView") != null);
            Assert.Null(Host.Find<Grid>(view, PlannedTimeHint));
        }

        [Fact]
        public void EmptyPlatformLineAndDirectionLeaveTheirViewsOut()
        {
            var boarding = NewBoarding(3);
            // Empty strings leave out the platform label and the whole line-and-direction view.
            boarding.Location.PlatformString = "";
            boarding.Line.Name = "";
            boarding.TowardsText = "";

            var view = GetView(boarding);

            Assert.Null(Host.Find<Label>(view, "TripEventVisualizer.Label.Platform"));
            Assert.Null(Host.Find<View>(view, "ContentView.View.EnterVehicleInstruction.View.WrapperWithoutExtenderView.View.LineAndDirection"));
        }

        [Fact]
        public void LineWithACustomIconShowsTheIconInsteadOfTheName()
        {
            // The icon table is static and keyed by line Number, so it is cleared in finally
            // before it can affect other tests.
            CustomLineIconHelper.LineIconImages["RE1"] = "line_re1";
            try
            {
                var view = GetView(NewBoarding(3));

                Assert.NotNull(Host.Find<Image>(view, "CustomLineIcon.RE1"));
                Assert.Null(Text(view, "ContentView.View.EnterVehicleInstruction.View.WrapperWithoutExtenderView.View.LineAndDirection.Label.LineName"));
            }
            finally
            {
                CustomLineIconHelper.LineIconImages.Clear();
            }
        }

        [Theory]
        [InlineData(false, true)]
        [InlineData(true, false)]
        public void BoardingBlockAddsTheEventsExtrasAsTheSettingsAllow(bool onlineBookingAndNoPartialFares, bool shown)
        {
            // The extras show only with online booking off and partial fares on.
            AppConfig.Instance.Booking_EnableOnlineBooking = onlineBookingAndNoPartialFares;
            AppConfig.Instance.TripCalculation_UsePartialTripFareInformation = !onlineBookingAndNoPartialFares;
            var boarding = NewBoarding(3);
            // A predecessor a day earlier makes the block show a day-change label with this
            // event's date, 14.12.2026.
            boarding.Predecessor = new TripEvent { PlannedTime = Timestamp(Planned.AddDays(-1)) };
            boarding.Notes = new List<string> { "Fahrradmitnahme möglich" };
            boarding.Reports = new List<string> { "Bauarbeiten" };
            boarding.Tickets = new List<Ticket> { new Ticket { Key = "EZ", Fare = 3.40m } };
            boarding.BookingInfo = new BookingInfo { Text = "Anmeldung 30 Minuten vorher" };
            boarding.ChildEvents.Add(new TripEvent { Location = new Location { Name = "Essen West" } });

            var view = GetView(boarding);

            Assert.Equal("14.12.2026", Text(view, "TripEventVisualizer.Label.DayChange"));
            Assert.Equal("Fahrradmitnahme möglich", Text(view, "TripEventVisualizer.Label.Notes"));
            Assert.Equal("Bauarbeiten", Text(view, "TripEventVisualizer.Label.Reports"));
            Assert.Equal("Essen West", Text(view, "TripEventVisualizer.Label.ChildEvent"));
            // Shown tickets read as key name then fare, "EinzelTicket 3,40 €".
            Assert.Equal(shown, Text(view, "TripEventVisualizer.Label.Tickets") == "EinzelTicket 3,40 €");
            Assert.Equal(shown, Text(view, "TripEventVisualizer.Label.Booking") != null);
        }

        [Fact]
        public void AlightingBlockTakesNameAndPlatformFromThePredecessor()
        {
            var alighting = NewBoarding(3);
            // An ExitVehicle block takes its name and platform from the predecessor, and tapping
            // it reports the predecessor to the listener.
            alighting.Predecessor = new TripEvent { Location = new Location { Name = "Bochum Hbf", PlatformString = "7" } };

            var view = GetView(alighting, TripEventVisualizer.TripEventType.ExitVehicle);
            Host.Tap(view);

            Assert.Equal("ContentView.View.ExitVehicleAndReachedDestinationInstruction", view.AutomationId);
            Assert.Equal("Bochum Hbf", Text(view, "TripEventVisualizer.Label.LocationName"));
            Assert.Equal("Gleis 7", Text(view, "TripEventVisualizer.Label.Platform"));
            Assert.Same(alighting.Predecessor, Assert.Single(_contextMenus));
        }
    }
}
