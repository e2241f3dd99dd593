/*
 * Builds the trip-detail blocks for boarding a vehicle and for leaving it or reaching the
 * destination, as stacks of labels and indicator views on top of the inherited trip-event
 * visualizer. Both methods read the shared _tripEvent and _tripEventType fields. Both ask the time
 * helper whether to show a planned-time hint or, for a realtime-monitored event exactly on
 * schedule, an on-time badge. The boarding block also adds line, direction, day-change, notes,
 * reports, tickets, booking and child-event views. The exit block takes its location, platform and
 * tap target from the predecessor event.
 */
using System;
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.I18n;
using Com.Mentz.Companion.Efa.Views.Trips;
using Xamarin.Forms;
using Com.Mentz.Common.Util;
using Com.Mentz.Common.Views;
using Mentz.Companion.Util;

namespace PribeVel.Views
{
    public class TorrorixTripEventVisualizer : TripEventVisualizer
    {
        #region Constructor
        public TorrorixTripEventVisualizer(TripEvent tripEvent, ITripEventListener tripEventListener, TripEventVisualizerParameters parameters)
            : base(tripEvent, tripEventListener, parameters)
        { 
        }
        #endregion

        /// <summary>
        /// Returns an outer stack whose first child is the inner wrapper of details. The booking
        /// and extender views are added after it, outside the inner wrapper.
        /// </summary>
        protected override View GetEnterVehicleInstructionView()
        {
            var enterInstructionWrapper = new StackLayout
            {
                Spacing = 0,
                Margin = new Thickness(_spacerInstructionViewLeft, _ExitEnterVehicleThicknessTop, _spacerInstructionViewRight, _spacerInsructionViewSmall),
                AutomationId = "ContentView.View.EnterVehicleInstruction"
            };

            // Tapping anywhere in the block opens the context menu for this same trip event.
            enterInstructionWrapper.GestureRecognizers.Add(CreateTapGestureRecognizerForContextMenu(_tripEvent));

            var wrapperWithoutExtenderView = new StackLayout { Spacing = 0, AutomationId = "ContentView.View.EnterVehicleInstruction.View.WrapperWithoutExtenderView"};

            var locationNameLabel = GetLocationNameLabel();
            wrapperWithoutExtenderView.Children.Add(locationNameLabel);

            // A null or empty platform string both mean no platform line is added.
            if (_tripEvent.Location.PlatformString != null && !_tripEvent.Location.PlatformString.Equals(""))
            {
                var platformLabel = GetPlatformLabel();
                wrapperWithoutExtenderView.Children.Add(platformLabel);
            }

            // linie und richtung
            var lineAndDirectionLayout = new WrapLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(0,5,0,0),
                VerticalSpacing = 0,
                AutomationId = "ContentView.View.EnterVehicleInstruction.View.WrapperWithoutExtenderView.View.LineAndDirection"
            };

            // The custom icon is looked up by line number, but only when the line name is
            // non-empty. Without a custom icon, the bold line-name label is shown instead.
            if (_tripEvent.Line.Name != null && !_tripEvent.Line.Name.Equals(""))
            {
                if (CustomLineIconHelper.HasCustomLineIconInformation(_tripEvent.Line.Number))
                {
                    View customLineIcon = new CustomLineIconHelper(_tripEvent.Line.Number).GetCustomLineIcon();
                    customLineIcon.Margin = new Thickness(0, 0, 8, 0);
                    lineAndDirectionLayout.Children.Add(customLineIcon);
                }
                else
                {
                    var lineNameLabel = new Label { Text = _tripEvent.Line.Name, Style = _labelSmallStyleForTripDetails, TextColor = (Color)Application.Current.Resources["TripDetailLineNameTextColor"], FontAttributes = FontAttributes.Bold, AutomationId = "ContentView.View.EnterVehicleInstruction.View.WrapperWithoutExtenderView.View.LineAndDirection.Label.LineName" };
                    lineAndDirectionLayout.Children.Add(lineNameLabel);
                }
            }

            if (_tripEvent.TowardsText != null && !_tripEvent.TowardsText.Equals(""))
            {
                var directionLabel = new Label { Text = I18n.Get("TripDetail_Direction") + " " + _tripEvent.TowardsText, Style = _labelSmallStyleForTripDetails, TextColor = (Color)Application.Current.Resources["TripDetailSecondaryTextColor"], AutomationId = "ContentView.View.EnterVehicleInstruction.View.WrapperWithoutExtenderView.View.LineAndDirection.Label.Direction" };
                lineAndDirectionLayout.Children.Add(directionLabel);
            }

            // The wrap layout is added only if it received a line or direction child. An event
            // with neither therefore adds no empty row with 5 units of top padding.
            if (lineAndDirectionLayout.Children.Count > 0)
            {
                wrapperWithoutExtenderView.Children.Add(lineAndDirectionLayout);
            }

            // zeit
            var helper = TripEventTimeHelper.CreateInstance(_tripEvent, _tripEventType);
            if (helper.ShowPlannedTimeHint())
            {
                wrapperWithoutExtenderView.Children.Add(helper.GetPlannedTimeHint());
            }
            else if (_tripEvent.IsRealtimeMonitored && (!helper.GetPlannedTimestamp().Equals(0) && !helper.GetPlannedTimestamp().Equals(-1)))
            {
                if (helper.GetPlannedTimestamp().Equals(helper.GetRealtimeTimestamp()))
                {
                    var onTimeView = new TorrorixOnTimeView { AutomationId = "TorrorixOnTimeView", Padding = new Thickness(0, 10, 0, 0) };
                    wrapperWithoutExtenderView.Children.Add(onTimeView);
                }
            }

            // day change
            if (IsDayChange())
            {
                wrapperWithoutExtenderView.Children.Add(GetDayChangeView());
            }

            // notes
            if (_tripEvent.Notes != null && _tripEvent.Notes.Count > 0)
            {
                wrapperWithoutExtenderView.Children.Add(GetNoteIndicatorView());
            }

            // reports
            if (_tripEvent.Reports != null && _tripEvent.Reports.Count > 0)
            {
                wrapperWithoutExtenderView.Children.Add(GetReportIndicatorView());
            }

            // tickets
            if (AppConfig.Instance.TripCalculation_UsePartialTripFareInformation && _tripEvent.Tickets != null && _tripEvent.Tickets.Count > 0)
            {
                // Partial-trip tickets appear only when the app configuration enables partial fare
                // information and the event carries at least one ticket.
                wrapperWithoutExtenderView.Children.Add(GetPartialTripTicketView());
            }

            enterInstructionWrapper.Children.Add(wrapperWithoutExtenderView);

            // The inline booking view is shown only while online booking is disabled in the app
            // configuration.
            if (_tripEvent.BookingInfo != null && !AppConfig.Instance.Booking_EnableOnlineBooking)
            {
                View bookingView = GetBookingView(_tripEvent.BookingInfo);
                enterInstructionWrapper.Children.Add(bookingView);
            }

            // child events
            if (HasChildEvents())
            {
                // The extender is the last child, so it sits below the booking view when both are
                // present.
                enterInstructionWrapper.Children.Add(GetExtenderView());
            }

            return enterInstructionWrapper;
        }

        /// <summary>
        /// Describes where the previous leg ends. The name, platform and tap target come from
        /// _tripEvent.Predecessor, which is dereferenced without a check and so must be non-null.
        /// The timing and day-change checks still use _tripEvent itself.
        /// </summary>
        protected override StackLayout GetExitVehicleAndReachedDestinationInstructionView()
        {
            // Unlike the boarding block, the bottom margin is a fixed 15 rather than the small
            // instruction spacer.
            var exitInstructionWrapper = new StackLayout
            {
                Spacing = 0,
                Margin = new Thickness(_spacerInstructionViewLeft, _ExitEnterVehicleThicknessTop, _spacerInstructionViewRight, 15),
                AutomationId = "ContentView.View.ExitVehicleAndReachedDestinationInstruction"
            };

            exitInstructionWrapper.GestureRecognizers.Add(CreateTapGestureRecognizerForContextMenu(_tripEvent.Predecessor));

            var locationNameLabel = GetLocationNamePredecessorLabel();
            exitInstructionWrapper.Children.Add(locationNameLabel);

            // platform
            if (_tripEvent.Predecessor.Location.PlatformString != null && !_tripEvent.Predecessor.Location.PlatformString.Equals(""))
            {
                var platformLabel = GetPlatformPredecessorLabel();
                exitInstructionWrapper.Children.Add(platformLabel);
            }

            // zeit
            var helper = TripEventTimeHelper.CreateInstance(_tripEvent, _tripEventType);
            // The same timing rules apply as in the boarding block. The hint takes precedence over
            // the on-time badge, and the badge needs a valid planned timestamp equal to the
            // realtime one.
            if (helper.ShowPlannedTimeHint())
            {
                exitInstructionWrapper.Children.Add(helper.GetPlannedTimeHint());
            }
            else if (_tripEvent.IsRealtimeMonitored && (!helper.GetPlannedTimestamp().Equals(0) && !helper.GetPlannedTimestamp().Equals(-1)))
            {
                if (helper.GetPlannedTimestamp().Equals(helper.GetRealtimeTimestamp()))
                {
                    var onTimeView = new TorrorixOnTimeView { AutomationId = "TorrorixOnTimeView", Padding = new Thickness(0, 10, 0, 0) };
                    exitInstructionWrapper.Children.Add(onTimeView);
                }
            }

            // day change
            if (IsDayChange())
            {
                // No notes, reports, tickets, booking or child-event views follow, so the
                // day-change view is the last child this block can get.
                exitInstructionWrapper.Children.Add(GetDayChangeView());
            }

            return exitInstructionWrapper;
        }
    }
}
