/*
 * Tests the grid layout of the trip, departure and disruption page headers that
 * CompanionObjectFactory creates once the app has been launched. Most tests build a header and
 * check where its inputs, labels and buttons sit, finding them by automation id. Some then call
 * ShowSummary to switch to the summary layout, and tap to switch back. The theories set
 * AppConfig.Instance flags before building a header, then check which action button it shows for
 * each page type.
 */
using System.Linq;
using Com.Mentz.Common.CompanionObjects;
using Com.Mentz.Common.Util;
using Com.Mentz.Companion.Views;
using Mentz.Companion.Views;
using Xamarin.Forms;
using Xunit;

namespace PribeVel.Tests
{
    public class HeaderTests
    {
        /// <summary>
        /// Automation ids of the two action buttons; HeaderButton looks for these two only.
        /// </summary>
        private const string Refresh = "PageHeaderView.Image.refresh";
        private const string Search = "PageHeaderView.Image.search";

        /// <summary>
        /// xUnit creates a new instance for each test, so every test launches the app first. The
        /// launch registers the implementations the factory builds, as LaunchTests checks.
        /// </summary>
        public HeaderTests()
        {
            Host.Launch();
        }

        /// <summary>
        /// Returns null when no descendant of type T has that automation id.
        /// </summary>
        private static T Find<T>(Element root, string automationId) where T : Element
        {
            return Host.Find<T>(root, automationId);
        }

        /// <summary>
        /// Compares row and column as one tuple, so a failure reports both at once.
        /// </summary>
        private static void AssertCell(View view, int row, int column)
        {
            Assert.Equal((row, column), (Grid.GetRow(view), Grid.GetColumn(view)));
        }

        /// <summary>
        /// Single also asserts that the header holds exactly one DateTimeButton.
        /// </summary>
        private static DateTimeButton DateTimeButtonOf(View header)
        {
            return Host.Descendants(header).OfType<DateTimeButton>().Single();
        }

        /// <summary>Which of the refresh and search buttons the header shows: "refresh", "search" or "".</summary>
        private static string HeaderButton(View header)
        {
            // Refresh is looked for first, so a header showing both buttons is reported as
            // "refresh".
            var button = Find<View>(header, Refresh) ?? Find<View>(header, Search);
            if (button == null)
            {
                // "" means neither button exists, as expected for a Favourite trip page with
                // automatic start.
                return "";
            }
            // Whichever button is shown must sit in row 1, column 1.
            AssertCell(button, 1, 1);
            return button == Find<View>(header, Refresh) ? "refresh" : "search";
        }

        private static TripPageHeaderView NewTripHeader(TripPageHeaderView.TripPageType type)
        {
            return CompanionObjectFactory.Create<TripPageHeaderView>(type);
        }

        private static DeparturePageHeaderView NewDepartureHeader(DeparturePageType type, bool enableFilter = false)
        {
            return CompanionObjectFactory.Create<DeparturePageHeaderView>(type, enableFilter);
        }

        [Fact]
        public void TripHeaderSwitchesBetweenInputAndSummary()
        {
            // The origin text is set before switching, so the summary can be checked for it later.
            var header = NewTripHeader(TripPageHeaderView.TripPageType.Trip);
            header.OriginPointInput.Text = "Essen Hbf";

            Assert.Equal(2, header.RowDefinitions.Count);
            AssertCell(header.OriginPointInput, 1, 1);
            AssertCell(Find<Label>(header, "PageHeaderView.Label.Origin"), 1, 0);
            AssertCell(header.DestinationPointInput, 2, 1);
            // The date-time button is in row 1, column 0 of its own parent, and that parent is in
            // row 0.
            AssertCell(DateTimeButtonOf(header), 1, 0);
            Assert.Equal(0, Grid.GetRow((View)DateTimeButtonOf(header).Parent));

            // The summary replaces the input layout with a single seven-row grid. In that grid the
            // origin text "Essen Hbf" shows as a label at row 2, column 1.
            header.ShowSummary();

            Assert.Single(header.RowDefinitions);
            var summary = (Grid)header.Children.Single();
            Assert.Equal(7, summary.RowDefinitions.Count);
            Assert.Contains(summary.Children, child => child is Label label && label.Text == "Essen Hbf" && Grid.GetRow(label) == 2 && Grid.GetColumn(label) == 1);
            var edit = Find<ContentView>(header, "PageHeaderView.ImageContainer.edit");
            AssertCell(edit, 2, 2);
            // The edit button starts at row 2 and spans two rows.
            Assert.Equal(2, Grid.GetRowSpan(edit));

            // Tapping the summary grid returns the header to input mode, with two rows and the
            // origin back at (1,1).
            Host.Tap(summary);

            Assert.False(header.IsSummaryShown);
            Assert.Equal(2, header.RowDefinitions.Count);
            AssertCell(header.OriginPointInput, 1, 1);
        }

        /// <summary>
        /// A Trip page shows refresh whatever the flag is. A Favourite page shows nothing with
        /// automatic start and search without it.
        /// </summary>
        [Theory]
        [InlineData(true, TripPageHeaderView.TripPageType.Trip, "refresh")]
        [InlineData(true, TripPageHeaderView.TripPageType.Favourite, "")]
        [InlineData(false, TripPageHeaderView.TripPageType.Favourite, "search")]
        [InlineData(false, TripPageHeaderView.TripPageType.Trip, "refresh")]
        public void TripHeaderButtonFollowsPageTypeAndAutomaticStart(bool startAutomatically, TripPageHeaderView.TripPageType type, string button)
        {
            // This flag is global on AppConfig.Instance, so it is set before the header is
            // created.
            AppConfig.Instance.TripCalculation_StartAutomatically = startAutomatically;

            Assert.Equal(button, HeaderButton(NewTripHeader(type)));
        }

        [Fact]
        public void TripHeaderViaRowComesWithTheAddedVia()
        {
            // Before a via is added there is no via label, and the return-trip button spans three
            // rows from row 1.
            var header = NewTripHeader(TripPageHeaderView.TripPageType.Trip);
            var returnTrip = Find<View>(header, "PageHeaderView.ImageContainer.returntrip");
            Assert.Null(Find<Label>(header, "PageHeaderView.Label.Via"));
            Assert.Equal((1, 3), (Grid.GetRow(returnTrip), Grid.GetRowSpan(returnTrip)));

            // Tapping addvia adds row 3 with the via label, the input and removevia. The
            // return-trip button then spans only two rows.
            Host.Tap(Find<View>(header, "PageHeaderView.ImageContainer.addvia"));

            AssertCell(Find<Label>(header, "PageHeaderView.Label.Via"), 3, 0);
            AssertCell(header.ViaPointInput, 3, 1);
            AssertCell(Find<View>(header, "PageHeaderView.ImageContainer.removevia"), 3, 2);
            Assert.Equal((1, 2), (Grid.GetRow(returnTrip), Grid.GetRowSpan(returnTrip)));
        }

        [Fact]
        public void DepartureHeaderSwitchesBetweenInputAndSummary()
        {
            // enableFilter is true, so the filter layout is absent in input mode but appears at
            // row 1 in the summary.
            var header = NewDepartureHeader(DeparturePageType.TIMED_DEPARTURE, true);
            header.DeparturePointInput.Text = "Essen Hbf";

            Assert.Equal(2, header.RowDefinitions.Count);
            var dateTimeButton = DateTimeButtonOf(header);
            Assert.Equal(0, Grid.GetRow((View)dateTimeButton.Parent));
            Assert.Equal(1, Grid.GetRow(dateTimeButton));
            Assert.Equal(Color.White, dateTimeButton.TextColor);
            Assert.Equal(1, Grid.GetRow((View)header.DeparturePointInput.Parent));
            Assert.Null(Find<View>(header, "DeparturePageHeaderView.DepartureFilterLayout"));

            header.ShowSummary();

            // A predicate is needed because the filter layout is also a child of the header; the
            // summary grid is the child in row 0.
            var summary = (Grid)header.Children.Single(child => Grid.GetRow(child) == 0);
            Assert.Contains(summary.Children, child => child is Label label && label.Text == "Essen Hbf" && Grid.GetRow(label) == 1 && Grid.GetColumn(label) == 1);
            var edit = Find<ContentView>(header, "PageHeaderView.ImageContainer.edit");
            AssertCell(edit, 0, 2);
            Assert.Equal(2, Grid.GetRowSpan(edit));
            Assert.Equal(1, Grid.GetRow(Find<View>(header, "DeparturePageHeaderView.DepartureFilterLayout")));

            // Here the header itself is tapped, not the summary grid, to leave summary mode.
            Host.Tap(header);

            Assert.False(header.IsSummaryShown);
            Assert.Equal(1, Grid.GetRow((View)header.DeparturePointInput.Parent));
        }

        [Fact]
        public void DepartureSummaryWithoutFilterLeavesTheFilterRowEmpty()
        {
            // Without enableFilter, the summary grid is the header's only child.
            var header = NewDepartureHeader(DeparturePageType.TIMED_DEPARTURE);

            header.ShowSummary();

            Assert.Single(header.Children);
        }

        /// <summary>
        /// STATIC and FAVOURITE pages change their button with the flag, while TIMED shows refresh.
        /// </summary>
        [Theory]
        [InlineData(true, DeparturePageType.STATIC_DEPARTURE, "")]
        [InlineData(true, DeparturePageType.FAVOURITE_DEPARTURE, "refresh")]
        [InlineData(false, DeparturePageType.STATIC_DEPARTURE, "search")]
        [InlineData(false, DeparturePageType.TIMED_DEPARTURE, "refresh")]
        [InlineData(false, DeparturePageType.FAVOURITE_DEPARTURE, "")]
        public void DepartureHeaderButtonFollowsPageTypeAndAutomaticStart(bool startAutomatically, DeparturePageType type, string button)
        {
            AppConfig.Instance.DepartureCalculation_StartAutomatically = startAutomatically;

            Assert.Equal(button, HeaderButton(NewDepartureHeader(type)));
        }

        [Theory]
        [InlineData(false, true)]
        [InlineData(true, false)]
        public void DepartureDateTimeButtonOffersTheDepArrChoiceUnlessSuppressed(bool suppress, bool enabled)
        {
            // IsDepArrChoiceEnabled is the inverse of the suppress flag.
            AppConfig.Instance.Departures_SuppressDepArrChoice = suppress;

            Assert.Equal(enabled, DateTimeButtonOf(NewDepartureHeader(DeparturePageType.TIMED_DEPARTURE)).IsDepArrChoiceEnabled);
        }

        [Fact]
        public void DisruptionHeaderNotificationGridTakesTheSecondaryColour()
        {
            var header = CompanionObjectFactory.Create<DisruptionPageHeaderView>();

            // The notification grid's background must equal the application's "SecondaryColor"
            // resource.
            Assert.Equal(Application.Current.Resources["SecondaryColor"], Find<Grid>(header, "DisruptionPageHeaderView.Grid.Notification").BackgroundColor);
        }
    }
}
