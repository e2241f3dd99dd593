/*
 * Builds the realtime hint view for a departure row on top of DepartureViewModelSimple. It uses
 * the same branches and delay text as TorrorixDepartureViewModel above, but leaves
 * RelativeDepartureTime to the base class. A monitored, uncanceled departure whose planned and
 * realtime values match gets only the on-time view. Every other case gets a grid with an icon in
 * column 0 and a horizontal row of hint and delay labels in column 1. Canceled state swaps the
 * icon and colors the hint, and a configuration flag gates the delay label.
 */
using Com.Mentz.Common.Util;
using Xamarin.Forms;

namespace PribeVel.ViewModels
{
    using Com.Mentz.Common.Util.Helpers;
    using Com.Mentz.Companion.ViewModels.Departures;
    using Com.Mentz.Common.Efa.Basic;

    /// <summary>
    /// Simple departure row variant with the same realtime hint layout as
    /// TorrorixDepartureViewModel.
    /// </summary>
    public class TorrorixDepartureViewModelSimple : DepartureViewModelSimple
    {
        public TorrorixDepartureViewModelSimple(DepartureViewType viewType, Departure dep)
            : base(viewType, dep)
        {
        }


        /// <summary>
        /// Each read creates new view objects, so a binding gets a fresh layout every time it
        /// reevaluates.
        /// </summary>
        public Layout<View> RealtimeHintLayout
        {
            get
            {
                // Monitoring, no cancellation and equal values are all required. An unmonitored
                // departure falls through to the grid even when both values match.
                if (Departure != null && (Departure.IsRealtimeMonitored && !Departure.IsCanceled && Departure.PlannedDepartureTime.Equals(Departure.RealtimeDepartureTime)))
                {
                    // only return image since time is on time
                    return new PribeVel.Views.TorrorixOnTimeView();
                }
             

                var mainGrid = new Grid
                {
                    Margin = new Thickness(0, 0, 0, 4),
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    AutomationId = "DepartureResultPage.View.DepartureView.Grid.RealTimeLayout"
                };

                // The stack keeps the hint and delay labels side by side with no spacing. The
                // delay label's own left margin provides the gap.
                var stackLayout = new StackLayout { Spacing = 0, Orientation = StackOrientation.Horizontal, AutomationId = "DepartureResultPage.View.DepartureView.Grid.hintAndDelayMinutes" };

                mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                // Canceled departures show the "canceled" icon. Otherwise the inherited
                // RealtimeHintImageSource is used.
                var img = new Image
                {
                    HeightRequest = 20,
                    WidthRequest = 20,
                    VerticalOptions = LayoutOptions.Start,
                    Margin = new Thickness(0, 0, 4, 0),
                    IsOpaque = true,
                    AutomationId = "DepartureResultPage.View.DepartureView.Grid.RealTimeLayout.Image.HintIcon",
                    Source = Departure.IsCanceled ? ImageHelper.GetImageSource("canceled", true) : this.RealtimeHintImageSource
                };
                // Added without a position, so the icon sits at row 0, column 0.
                mainGrid.Children.Add(img);

                var hintLabel = new Label
                {
                    VerticalOptions = LayoutOptions.Fill,
                    HorizontalOptions = LayoutOptions.Fill,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Style = Application.Current.Resources["LabelSmallStyle"] as Style,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    AutomationId = "DepartureResultPage.View.DepartureView.Grid.RealTimeLayout.Label.Hint",
                    Text = RealtimeHintText
                };

                // Canceled hints get a fixed text color over the small label style.
                if (Departure.IsCanceled)
                {

                    hintLabel.TextColor = Color.FromHex("E30613");
                }

                stackLayout.Children.Add(hintLabel);


                // The delay label needs a departure that is not canceled, the planned-time hint
                // setting enabled, a realtime value above -1 and planned and realtime values that
                // differ. A realtime value of 0 passes this test, but GetDelayMinutes returns
                // empty text for it.
                if (!Departure.IsCanceled
                    && AppConfig.Instance.Departures_RealtimeDisplayConfig.ShowPlannedTimeHint
                    && Departure.RealtimeDepartureTime > -1
                    && (Departure.PlannedDepartureTime != Departure.RealtimeDepartureTime)
                )
                {
                    var delayMinutes = new Label
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.Fill,
                        HorizontalTextAlignment = TextAlignment.Start,
                        Style = Application.Current.Resources["LabelSmallStyle"] as Style,
                        LineBreakMode = LineBreakMode.TailTruncation,
                        AutomationId = "DepartureResultPage.View.DepartureView.Grid.RealTimeLayout.Label.DelayMinutes",
                        Text = GetDelayMinutes(),
                        TextColor = Color.Red,
                        Margin = new Thickness(6, 0, 0, 0)
                    };
                    stackLayout.Children.Add(delayMinutes);

                }

                // Column 1, row 0 puts the label row right of the icon.
                mainGrid.Children.Add(stackLayout, 1, 0);
                return mainGrid;
            }
        }

        /// <summary>
        /// Returns empty text when either departure value is 0 or -1. Otherwise it formats the
        /// realtime-minus-planned difference, converted by DateTimeHelper.GetMinutes, as a signed
        /// figure in parentheses.
        /// </summary>
        private string GetDelayMinutes()
        {
            if (Departure.PlannedDepartureTime == 0
                || Departure.PlannedDepartureTime == -1
                || Departure.RealtimeDepartureTime == 0
                || Departure.RealtimeDepartureTime == -1)
            {
                return "";
            }

            // The difference is negative when the realtime value is smaller than the planned one,
            // which yields a minus sign and no "+".
            var delay = Departure.RealtimeDepartureTime - Departure.PlannedDepartureTime;
            var delayMinutes = DateTimeHelper.GetMinutes(delay);
            // If GetMinutes returns 5, the text is "(+5)"; -2 gives "(-2)".
            return "(" + (delayMinutes < 0 ? "" : "+") + delayMinutes + ")";
        }
    }
}
