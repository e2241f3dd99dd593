// Stand-in for the maker's transit framework: a trip's detail. The framework's trip page asks the
// registered visualizer for each event's view (GetView); the base builds the parts an app's block
// places, and a tap on a block reaches the page's listener with its event.
using System.Collections.Generic;
using System.Linq;
using Com.Mentz.Common.CompanionObjects;
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.I18n;
using Com.Mentz.Common.Util.Helpers;
using Xamarin.Forms;

namespace Com.Mentz.Companion.Efa.Views.Trips
{
    public interface ITripEventListener
    {
        void OnContextMenuRequested(TripEvent tripEvent);
    }

    public class TripEventVisualizerParameters
    {
        public TripEventVisualizer.TripEventType TripEventType { get; set; }
    }

    public class TripEventVisualizer
    {
        public enum TripEventType { EnterVehicle, ExitVehicle, ReachedDestination }

        protected readonly TripEvent _tripEvent;
        protected readonly TripEventType _tripEventType;
        protected readonly ITripEventListener _tripEventListener;
        protected double _spacerInstructionViewLeft = 40;
        protected double _spacerInstructionViewRight = 10;
        protected double _spacerInsructionViewSmall = 5;
        protected double _ExitEnterVehicleThicknessTop = 10;
        protected Style _labelSmallStyleForTripDetails = Application.Current.Resources["LabelSmallStyle"] as Style;

        public TripEventVisualizer(TripEvent tripEvent, ITripEventListener tripEventListener, TripEventVisualizerParameters parameters)
        {
            _tripEvent = tripEvent;
            _tripEventListener = tripEventListener;
            _tripEventType = parameters.TripEventType;
        }

        public View GetView()
        {
            if (_tripEventType == TripEventType.EnterVehicle)
            {
                return GetEnterVehicleInstructionView();
            }
            return GetExitVehicleAndReachedDestinationInstructionView();
        }

        protected virtual View GetEnterVehicleInstructionView()
        {
            return GetLocationNameLabel();
        }

        protected virtual StackLayout GetExitVehicleAndReachedDestinationInstructionView()
        {
            return new StackLayout { Children = { GetLocationNamePredecessorLabel() } };
        }

        protected TapGestureRecognizer CreateTapGestureRecognizerForContextMenu(TripEvent tripEvent)
        {
            return new TapGestureRecognizer { Command = new Command(() => _tripEventListener.OnContextMenuRequested(tripEvent)) };
        }

        protected Label GetLocationNameLabel()
        {
            return NewLabel(_tripEvent.Location.Name, "LocationName", FontAttributes.Bold);
        }

        protected Label GetLocationNamePredecessorLabel()
        {
            return NewLabel(_tripEvent.Predecessor.Location.Name, "LocationName", FontAttributes.Bold);
        }

        protected Label GetPlatformLabel()
        {
            return NewLabel(I18n.Get("TripDetail_Platform") + " " + _tripEvent.Location.PlatformString, "Platform");
        }

        protected Label GetPlatformPredecessorLabel()
        {
            return NewLabel(I18n.Get("TripDetail_Platform") + " " + _tripEvent.Predecessor.Location.PlatformString, "Platform");
        }

        /// <summary>The event falls on another day than the one before it.</summary>
        protected bool IsDayChange()
        {
            var predecessor = _tripEvent.Predecessor;
            return predecessor != null && predecessor.PlannedTime > 0 && _tripEvent.PlannedTime > 0
                && DateTimeHelper.ToDateTime(predecessor.PlannedTime).Date != DateTimeHelper.ToDateTime(_tripEvent.PlannedTime).Date;
        }

        protected View GetDayChangeView()
        {
            return NewLabel(DateTimeHelper.ToDateTime(_tripEvent.PlannedTime).ToString("dd.MM.yyyy"), "DayChange");
        }

        protected View GetNoteIndicatorView()
        {
            return NewLabel(string.Join("\n", _tripEvent.Notes), "Notes");
        }

        protected View GetReportIndicatorView()
        {
            return NewLabel(string.Join("\n", _tripEvent.Reports), "Reports");
        }

        protected View GetPartialTripTicketView()
        {
            return NewLabel(string.Join("\n", _tripEvent.Tickets.Select(ticket => I18n.Get("Ticket_" + ticket.Key) + " " + ticket.FormattedFare)), "Tickets");
        }

        protected View GetBookingView(BookingInfo bookingInfo)
        {
            return NewLabel(bookingInfo.Text, "Booking");
        }

        protected bool HasChildEvents()
        {
            return _tripEvent.ChildEvents != null && _tripEvent.ChildEvents.Count > 0;
        }

        protected View GetExtenderView()
        {
            var extender = new StackLayout { AutomationId = "TripEventVisualizer.View.Extender" };
            foreach (var childEvent in _tripEvent.ChildEvents)
            {
                extender.Children.Add(NewLabel(childEvent.Location.Name, "ChildEvent"));
            }
            return extender;
        }

        private Label NewLabel(string text, string name, FontAttributes fontAttributes = FontAttributes.None)
        {
            return new Label { Text = text, Style = _labelSmallStyleForTripDetails, FontAttributes = fontAttributes, AutomationId = "TripEventVisualizer.Label." + name };
        }
    }

    public class TripEventTimeHelper
    {
        protected readonly TripEvent _tripEvent;
        protected readonly TripEventVisualizer.TripEventType _tripEventType;

        public TripEventTimeHelper(TripEvent tripEvent, TripEventVisualizer.TripEventType tripEventType)
        {
            _tripEvent = tripEvent;
            _tripEventType = tripEventType;
        }

        public static TripEventTimeHelper CreateInstance(TripEvent tripEvent, TripEventVisualizer.TripEventType tripEventType)
        {
            return CompanionObjectFactory.Create<TripEventTimeHelper>(tripEvent, tripEventType);
        }

        public long GetPlannedTimestamp()
        {
            return _tripEvent.PlannedTime;
        }

        public long GetRealtimeTimestamp()
        {
            return _tripEvent.RealtimeTime;
        }

        public System.DateTime GetPlannedDateTime()
        {
            return DateTimeHelper.ToDateTime(GetPlannedTimestamp());
        }

        /// <summary>A monitored event whose realtime differs from its planned time.</summary>
        public bool ShowPlannedTimeHint()
        {
            return _tripEvent.IsRealtimeMonitored && GetPlannedTimestamp() > 0 && GetRealtimeTimestamp() > 0
                && GetPlannedTimestamp() != GetRealtimeTimestamp();
        }

        public virtual View GetPlannedTimeHint()
        {
            return new Label { Text = I18n.Get("TripDetail_PlannedTimeHint") + " " + GetPlannedDateTime().ToString("HH:mm") };
        }
    }
}

namespace Com.Mentz.Common.Views
{
    /// <summary>Places its children in rows, starting a new row where the next child does not fit.</summary>
    public class WrapLayout : Layout<View>
    {
        public StackOrientation Orientation { get; set; } = StackOrientation.Horizontal;

        public double HorizontalSpacing { get; set; }

        public double VerticalSpacing { get; set; }

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            var size = Arrange(widthConstraint, null);
            return new SizeRequest(size);
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            Arrange(width, new Point(x, y));
        }

        private Size Arrange(double width, Point? origin)
        {
            double left = 0, top = 0, rowHeight = 0, usedWidth = 0;
            foreach (var child in Children.Where(child => child.IsVisible))
            {
                var request = child.Measure(width, double.PositiveInfinity).Request;
                if (left > 0 && left + request.Width > width)
                {
                    left = 0;
                    top += rowHeight + VerticalSpacing;
                    rowHeight = 0;
                }
                if (origin.HasValue)
                {
                    LayoutChildIntoBoundingRegion(child, new Rectangle(origin.Value.X + left, origin.Value.Y + top, request.Width, request.Height));
                }
                left += request.Width + HorizontalSpacing;
                usedWidth = System.Math.Max(usedWidth, left - HorizontalSpacing);
                rowHeight = System.Math.Max(rowHeight, request.Height);
            }
            return new Size(usedWidth, top + rowHeight);
        }
    }
}

namespace Mentz.Companion.Util
{
    /// <summary>Line icons that replace the line name, by line number.</summary>
    public class CustomLineIconHelper
    {
        public static Dictionary<string, string> LineIconImages { get; } = new Dictionary<string, string>();

        private readonly string _lineNumber;

        public CustomLineIconHelper(string lineNumber)
        {
            _lineNumber = lineNumber;
        }

        public static bool HasCustomLineIconInformation(string lineNumber)
        {
            return lineNumber != null && LineIconImages.ContainsKey(lineNumber);
        }

        public View GetCustomLineIcon()
        {
            return new Image { Source = ImageHelper.GetImageSource(LineIconImages[_lineNumber], true), HeightRequest = 20, AutomationId = "CustomLineIcon." + _lineNumber };
        }
    }
}
