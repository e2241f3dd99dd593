// Stand-in for the maker's transit framework: the headers of the trip search and departure
// monitor pages. The base builds the fields that an app's layout places, then calls the app's
// layout methods: the input layout when created and after Edit_Tapped, the summary layout when
// the framework shows a search's summary.
using System;
using Com.Mentz.Common.CompanionObjects;
using Com.Mentz.Common.Extensions;
using Com.Mentz.Common.I18n;
using Com.Mentz.Common.Util.Helpers;
using Xamarin.Forms;

namespace Com.Mentz.Companion.Views
{
    public class DateTimeButton : Button
    {
        public bool IsDepArrChoiceEnabled { get; set; } = true;

        public DateTimeButton()
        {
            Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm");
        }

        public static DateTimeButton CreateInstance()
        {
            return CompanionObjectFactory.Create<DateTimeButton>();
        }
    }

    public abstract class PageHeaderView : Grid
    {
        protected Label _dateTimeLabel = NewLabel("DateTime");
        protected Label _dateTime = new Label();
        protected View _editContainer;
        protected DateTimeButton _dateTimeButton = DateTimeButton.CreateInstance();

        protected PageHeaderView()
        {
            _editContainer = NewImageContainer("edit", (sender, e) => Edit_Tapped(sender, e));
        }

        public bool IsSummaryShown { get; private set; }

        protected abstract void InitDefaultHeaderLayout();

        protected abstract void InitSummaryHeaderLayout();

        /// <summary>Called by the framework once a search ran: shows what was searched.</summary>
        public void ShowSummary()
        {
            ClearHeader();
            _dateTime.Text = _dateTimeButton.Text;
            FillSummary();
            IsSummaryShown = true;
            InitSummaryHeaderLayout();
        }

        protected virtual void FillSummary()
        {
        }

        protected void Edit_Tapped(object sender, EventArgs e)
        {
            ShowInput();
        }

        protected void ShowInput()
        {
            ClearHeader();
            IsSummaryShown = false;
            InitDefaultHeaderLayout();
        }

        private void ClearHeader()
        {
            Children.Clear();
            RowDefinitions.Clear();
            ColumnDefinitions.Clear();
            GestureRecognizers.Clear();
        }

        /// <summary>The refresh button, in the second column of the date-time grid's middle row.</summary>
        protected View GetRefreshView()
        {
            return NewHeaderButton("refresh");
        }

        /// <summary>The search button, in the second column of the date-time grid's middle row.</summary>
        protected View GetSearchView()
        {
            return NewHeaderButton("search");
        }

        private View NewHeaderButton(string image)
        {
            var button = new Image { Source = ImageHelper.GetImageSource(image, true), WidthRequest = 40 };
            button.SetAutomationProperties("PageHeaderView.Image." + image);
            Grid.SetRow(button, 1);
            Grid.SetColumn(button, 1);
            return button;
        }

        protected static Label NewLabel(string textKey)
        {
            return new Label { Text = I18n.Get(textKey), AutomationId = "PageHeaderView.Label." + textKey };
        }

        protected static View NewImageContainer(string image, EventHandler tapped)
        {
            var container = new ContentView { Content = new Image { Source = ImageHelper.GetImageSource(image, true) }, AutomationId = "PageHeaderView.ImageContainer." + image };
            var tap = new TapGestureRecognizer();
            tap.Tapped += tapped;
            container.GestureRecognizers.Add(tap);
            return container;
        }
    }

    public abstract class TripPageHeaderView : PageHeaderView
    {
        public enum TripPageType { Trip, Favourite }

        protected TripPageType _tripType;
        protected Label _originLabel = NewLabel("Origin");
        protected Label _destinationLabel = NewLabel("Destination");
        protected Label _viaLabel = NewLabel("Via");
        protected Label _changedSettingsLabel = NewLabel("ChangedSettings");
        protected Label _origin = new Label();
        protected Label _destination = new Label();
        protected Label _via = new Label();
        protected Label _changedSettings = new Label();
        protected View _changedSettingsView = new Label();
        protected View _returnTripImageContainer;
        protected View _addViaImageContainer;
        protected View _removeViaImageContainer;
        private bool _isViaShown;

        protected TripPageHeaderView(TripPageType tripPageType)
        {
            _tripType = tripPageType;
            _returnTripImageContainer = NewImageContainer("returntrip", (sender, e) =>
            {
                var origin = OriginPointInput.Text;
                OriginPointInput.Text = DestinationPointInput.Text;
                DestinationPointInput.Text = origin;
            });
            _addViaImageContainer = NewImageContainer("addvia", (sender, e) => SetViaShown(true));
            _removeViaImageContainer = NewImageContainer("removevia", (sender, e) => SetViaShown(false));
            ShowInput();
        }

        public Entry OriginPointInput { get; } = new Entry { AutomationId = "TripPageHeaderView.Entry.Origin" };
        public Entry DestinationPointInput { get; } = new Entry { AutomationId = "TripPageHeaderView.Entry.Destination" };
        public Entry ViaPointInput { get; } = new Entry { AutomationId = "TripPageHeaderView.Entry.Via" };

        protected bool IsViaAvailable()
        {
            return _isViaShown;
        }

        private void SetViaShown(bool isViaShown)
        {
            _isViaShown = isViaShown;
            if (!isViaShown)
            {
                ViaPointInput.Text = null;
            }
            ShowInput();
        }

        protected override void FillSummary()
        {
            _origin.Text = OriginPointInput.Text;
            _destination.Text = DestinationPointInput.Text;
            _via.Text = ViaPointInput.Text;
        }
    }

    public enum DeparturePageType { STATIC_DEPARTURE, TIMED_DEPARTURE, FAVOURITE_DEPARTURE }

    public class DepartureFilterLayout : StackLayout
    {
    }

    public abstract class DeparturePageHeaderView : PageHeaderView
    {
        protected DeparturePageType _departurePageType;
        protected Label _departurePointLabel = NewLabel("DeparturePoint");
        protected Label _departurePoint = new Label();

        protected DeparturePageHeaderView(DeparturePageType departurePageType, bool enableDepartureFilterLayout)
        {
            _departurePageType = departurePageType;
            DepartureFilterLayout = enableDepartureFilterLayout ? new DepartureFilterLayout { AutomationId = "DeparturePageHeaderView.DepartureFilterLayout" } : null;
            ShowInput();
        }

        public Entry DeparturePointInput { get; } = new Entry { AutomationId = "DeparturePageHeaderView.Entry.DeparturePoint" };

        public DepartureFilterLayout DepartureFilterLayout { get; }

        protected View GetFilterLayout()
        {
            return DepartureFilterLayout;
        }

        protected View GetDepartureHeaderView()
        {
            var layout = new Grid { Padding = new Thickness(12, 0) };
            layout.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            layout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            layout.Children.Add(_departurePointLabel, 0, 0);
            layout.Children.Add(DeparturePointInput, 1, 0);
            return layout;
        }

        protected virtual View GetDateTimeView()
        {
            _dateTimeButton = DateTimeButton.CreateInstance();
            return _dateTimeButton;
        }

        protected override void FillSummary()
        {
            _departurePoint.Text = DeparturePointInput.Text;
        }
    }
}

namespace Mentz.Companion.Views
{
    public class DisruptionPageHeaderView : Grid
    {
        public DisruptionPageHeaderView()
        {
            var notificationGrid = new Grid { BackgroundColor = BackgroundColorNotificationGrid, AutomationId = "DisruptionPageHeaderView.Grid.Notification" };
            notificationGrid.Children.Add(new Label { Text = I18n.Get("Disruptions_Notification") });
            Children.Add(notificationGrid);
        }

        protected virtual Color BackgroundColorNotificationGrid
        {
            get { return Color.Gray; }
        }
    }
}
