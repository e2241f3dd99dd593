/*
 * Extends the base departure view model for one departure row: it blanks the relative time text
 * for canceled departures and builds the realtime hint view in code. RealtimeHintLayout either
 * returns a single on-time view or builds a grid with an icon and a horizontal row of labels. The
 * label texts come from the inherited RealtimeHintText and from GetDelayMinutes. Canceled state,
 * the configured planned-time hint flag and the planned and realtime departure values decide which
 * pieces appear. Each read of the layout property builds new view objects.
 */
using Com.Mentz.Common.Util;
using Xamarin.Forms;

namespace PribeVel.ViewModels
{
    using Com.Mentz.Common.Util.Helpers;
    using Com.Mentz.Companion.ViewModels.Departures;
    using Com.Mentz.Common.Efa.Basic;

    public class TorrorixDepartureViewModel : DepartureViewModel
    {

        public TorrorixDepartureViewModel(DepartureViewType viewType, Departure dep)
            : base(viewType, dep)
        {
        }

        /// <summary>
        /// Canceled departures read as empty text, but the setter still stores the incoming value,
        /// so the stored text comes back if IsCanceled later reads false. The setter raises the
        /// change under this property's name so bindings refresh.
        /// </summary>
        public override string RelativeDepartureTime
        {
            get
            {
                if (Departure.IsCanceled)
                {
                    return "";
                }
                return _relativeDepartureTime;
            }
            set
            {
                _relativeDepartureTime = value;
                OnPropertyChanged ("RelativeDepartureTime");
            }
        }

        public Layout<View> RealtimeHintLayout
        {
            get {

                // The short path needs realtime monitoring, no cancellation and equal planned and
                // realtime values. A departure without realtime monitoring still gets the full
                // grid, even when both values match.
                if (Departure != null && (Departure.IsRealtimeMonitored && !Departure.IsCanceled && Departure.PlannedDepartureTime.Equals(Departure.RealtimeDepartureTime)))
                {
                    // only return image since time is on time
                    return new PribeVel.Views.TorrorixOnTimeView ();
                }

                // The grid has two auto-sized columns in one row. The icon lands in column 0
                // because Children.Add without a position leaves it at row 0, column 0. The label
                // row is placed in column 1 at the end.
                var mainGrid = new Grid
                {
                    Margin = new Thickness(0, 0, 0, 4),
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    AutomationId = "DepartureResultPage.View.DepartureView.Grid.RealTimeLayout"
                };

                var stackLayout = new StackLayout { Spacing = 0, Orientation = StackOrientation.Horizontal, AutomationId = "DepartureResultPage.View.DepartureView.StackLayout.hintAndDelayMinutes" };

                mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                // Canceled departures show the "canceled" icon in place of the inherited realtime
                // hint image.
                var img = new Image
                {
                    HeightRequest = 20,
                    WidthRequest = 20,
                    VerticalOptions = LayoutOptions.Start,
                    Margin = new Thickness(0, 0, 4, 0),
                    IsOpaque = true,
                    AutomationId = "DepartureResultPage.View.DepartureView.Grid.RealTimeLayout.Image.HintIcon",
                    Source = Departure.IsCanceled ? ImageHelper.GetImageSource("canceled", true) : RealtimeHintImageSource
                };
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
                if (Departure.IsCanceled)
                {
                    
                    // Canceled hints get a fixed text color on top of the small label style.
                    hintLabel.TextColor = Color.FromHex("E30613");
                }
                stackLayout.Children.Add(hintLabel);


                // The delay label appears only when the departure is not canceled, the
                // configuration enables planned-time hints, the realtime value is above -1 and it
                // differs from the planned value. A realtime value of 0 passes here, but
                // GetDelayMinutes then returns empty text.
                if (!Departure.IsCanceled 
                    && AppConfig.Instance.Departures_RealtimeDisplayConfig.ShowPlannedTimeHint
                    && Departure.RealtimeDepartureTime > -1
                    && (Departure.PlannedDepartureTime != Departure.RealtimeDepartureTime)
                ) {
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
                // Column 1, row 0 places the hint and delay labels beside the icon.
                mainGrid.Children.Add(stackLayout, 1, 0);
                return mainGrid;
            }
        }

        /// <summary>
        /// Returns empty text when either value is 0 or -1, so no figure is shown for those values.
        /// Otherwise it subtracts planned from realtime, lets DateTimeHelper.GetMinutes convert the
        /// difference and wraps the signed result in parentheses.
        /// </summary>
        private string GetDelayMinutes() {
            if (Departure.PlannedDepartureTime == 0
                || Departure.PlannedDepartureTime == -1
                || Departure.RealtimeDepartureTime == 0
                || Departure.RealtimeDepartureTime == -1)
            {
                return "";
            }

            // The difference is positive when the realtime value is larger than the planned one
            // and negative when it is smaller.
            var delay = Departure.RealtimeDepartureTime - Departure.PlannedDepartureTime;
            var delayMinutes = DateTimeHelper.GetMinutes(delay);
            // A delay gets a "+": if GetMinutes returns 3, the text is "(+3)"; -2 gives "(-2)".
            return "(" + (delayMinutes < 0 ? "" : "+") + delayMinutes + ")";
        }
    }
}
