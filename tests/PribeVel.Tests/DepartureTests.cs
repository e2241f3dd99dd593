using System;
using System.Linq;
using Com.Mentz.Common.CompanionObjects;
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.Util;
using Com.Mentz.Companion.Efa.Views.Departures;
using Com.Mentz.Companion.ViewModels.Departures;
using PribeVel.Views;
using Xamarin.Forms;
using Xunit;

namespace PribeVel.Tests
{
    public class DepartureTests
    {
        private const string RealtimeLayout = "DepartureResultPage.View.DepartureView.Grid.RealTimeLayout";
        /// <summary>
        /// Computed once for the whole class, so every test's departure shares this planned time,
        /// and relative times shrink as the run goes on.
        /// </summary>
        private static readonly DateTime Planned = DateTime.Now.AddMinutes(10);

        public DepartureTests()
        {
            Host.Launch();
        }

        /// <summary>
        /// The realtime lies delayMinutes after Planned, so 3 gives a row that reads (+3) and -2
        /// one that reads (-2); both times are milliseconds since 1970.
        /// </summary>
        private static Departure NewDeparture(int delayMinutes, bool monitored = true)
        {
            return new Departure
            {
                LineName = "107",
                Direction = "Gelsenkirchen Hbf",
                IsRealtimeMonitored = monitored,
                PlannedDepartureTime = new DateTimeOffset(Planned).ToUnixTimeMilliseconds(),
                RealtimeDepartureTime = new DateTimeOffset(Planned.AddMinutes(delayMinutes)).ToUnixTimeMilliseconds()
            };
        }

        /// <summary>The framework's departure page builds a row and binds it to the departure's view model.</summary>
        private static DepartureView NewRow<TViewModel>(Departure departure) where TViewModel : DepartureViewModel
        {
            var row = CompanionObjectFactory.Create<DepartureView>();
            row.BindingContext = CompanionObjectFactory.Create<TViewModel>(DepartureViewType.Default, departure);
            return row;
        }

        private static ContentView RealtimeHint(DepartureView row)
        {
            // The hint is the row grid's only ContentView child; SingleOrDefault gives null when
            // there is none, as the test without hint settings expects, and throws if there are
            // several.
            return ((Grid)row.Content).Children.OfType<ContentView>().SingleOrDefault();
        }

        private static Label Find(View view, string automationId)
        {
            // Label ids nest under the realtime layout's id, so Hint becomes the RealtimeLayout
            // constant plus .Label.Hint; the cancelled case expects null for an absent label.
            return Host.Find<Label>(view, RealtimeLayout + ".Label." + automationId);
        }

        [Fact]
        public void LateDepartureRowShowsHintAndDelay()
        {
            var row = NewRow<DepartureViewModel>(NewDeparture(3));

            var hint = RealtimeHint(row);
            Assert.True(hint.IsVisible);
            Assert.Equal("planmäßig " + Planned.ToString("HH:mm"), Find(hint, "Hint").Text);
            Assert.Equal("(+3)", Find(hint, "DelayMinutes").Text);
            Assert.Equal((2, 0, 2), (Grid.GetRow(hint), Grid.GetColumn(hint), Grid.GetColumnSpan(hint)));
        }

        [Fact]
        public void SimpleRowOfALateDepartureShowsHintAndDelay()
        {
            var hint = RealtimeHint(NewRow<DepartureViewModelSimple>(NewDeparture(3)));

            Assert.Equal("(+3)", Find(hint, "DelayMinutes").Text);
        }

        [Fact]
        public void EarlyDepartureShowsANegativeDelay()
        {
            Assert.Equal("(-2)", Find(RealtimeHint(NewRow<DepartureViewModel>(NewDeparture(-2))), "DelayMinutes").Text);
        }

        [Fact]
        public void MonitoredDepartureOnTimeShowsTheOnTimeView()
        {
            Assert.IsType<TorrorixOnTimeView>(RealtimeHint(NewRow<DepartureViewModel>(NewDeparture(0))).Content);
        }

        [Fact]
        public void CancelledDepartureShowsARedHintAndNoRelativeTime()
        {
            var departure = NewDeparture(3);
            departure.IsCanceled = true;
            var row = NewRow<DepartureViewModel>(departure);
            var viewModel = (DepartureViewModel)row.BindingContext;

            var hint = RealtimeHint(row);
            Assert.Equal("fällt aus", Find(hint, "Hint").Text);
            Assert.Equal(Color.FromHex("E30613"), Find(hint, "Hint").TextColor);
            Assert.Null(Find(hint, "DelayMinutes"));
            Assert.Equal("", viewModel.RelativeDepartureTime);

            // The same departure object is changed, so the view model must read the flag from it
            // again rather than keep what it saw when built.
            departure.IsCanceled = false;

            // Realtime is Planned plus 3, which is 13 minutes after Planned was computed; 12
            // allows for time passed since then.
            Assert.Matches("^1[23] min$", viewModel.RelativeDepartureTime);
        }

        [Fact]
        public void NoHintSettingsLeaveTheRealtimeHintOut()
        {
            // A RealtimeDisplayConfig with nothing set turns the realtime hint off, so the row has
            // no ContentView at all.
            AppConfig.Instance.Departures_RealtimeDisplayConfig = new RealtimeDisplayConfig();

            Assert.Null(RealtimeHint(NewRow<DepartureViewModel>(NewDeparture(3))));
        }

        /// <summary>
        /// With the notify icon the hint label moves to column 1 and the icon image exists; with it
        /// hidden the label sits in column 0 and no icon is found, the layout staying in row 3.
        /// </summary>
        [Theory]
        [InlineData(false, true, 1)]
        [InlineData(true, false, 0)]
        public void DisruptionHintShowsTheNotifyIconUnlessHidden(bool hideNotifyIcon, bool iconShown, int labelColumn)
        {
            AppConfig.Instance.Disruptions_HideNotifyIcon = hideNotifyIcon;
            var departure = NewDeparture(3);
            departure.DisruptionHint = "Umleitung wegen Bauarbeiten";

            var hintLayout = Host.Find<Grid>(NewRow<DepartureViewModel>(departure), "DepartureResultPage.View.DepartureView.Grid.HintLayout");

            Assert.True(hintLayout.IsVisible);
            Assert.Equal(3, Grid.GetRow(hintLayout));
            var hintLabel = Host.Find<Label>(hintLayout, "DepartureResultPage.View.DepartureView.Grid.HintLayout.Label.Hint");
            Assert.Equal("Umleitung wegen Bauarbeiten", hintLabel.Text);
            Assert.Equal(labelColumn, Grid.GetColumn(hintLabel));
            Assert.Equal(iconShown, Host.Find<Image>(hintLayout, "DepartureResultPage.View.DepartureView.Grid.HintLayout.Image.HintIcon") != null);
        }
    }
}
