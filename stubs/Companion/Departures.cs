// Stand-in for the maker's transit framework: the departure monitor's rows. The framework's page
// builds the registered row view and binds it to the registered view model of each departure.
using System;
using System.ComponentModel;
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.I18n;
using Com.Mentz.Common.Util;
using Com.Mentz.Common.Util.Helpers;
using Xamarin.Forms;

namespace Com.Mentz.Companion.ViewModels.Departures
{
    public enum DepartureViewType { Default, Compact }

    public class DepartureViewModel : INotifyPropertyChanged
    {
        protected string _relativeDepartureTime;

        public DepartureViewModel(DepartureViewType viewType, Departure dep)
        {
            ViewType = viewType;
            Departure = dep;
            var departureTime = dep.RealtimeDepartureTime > 0 ? dep.RealtimeDepartureTime : dep.PlannedDepartureTime;
            RelativeDepartureTime = DateTimeHelper.GetMinutes(departureTime - DateTimeOffset.Now.ToUnixTimeMilliseconds()) + " min";
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public DepartureViewType ViewType { get; }

        public Departure Departure { get; }

        public string LineName => Departure.LineName;

        public string Direction => Departure.Direction;

        public virtual string RelativeDepartureTime
        {
            get { return _relativeDepartureTime; }
            set
            {
                _relativeDepartureTime = value;
                OnPropertyChanged("RelativeDepartureTime");
            }
        }

        public string RealtimeHintText
        {
            get
            {
                if (Departure.IsCanceled)
                {
                    return I18n.Get("Departure_Canceled");
                }
                if (!Departure.IsRealtimeMonitored)
                {
                    return I18n.Get("Departure_NoRealtime");
                }
                return I18n.Get("TripDetail_PlannedTimeHint") + " " + DateTimeHelper.ToDateTime(Departure.PlannedDepartureTime).ToString("HH:mm");
            }
        }

        public ImageSource RealtimeHintImageSource
        {
            get { return ImageHelper.GetImageSource(Departure.IsRealtimeMonitored ? "realtime" : "norealtime", true); }
        }

        /// <summary>Each kind of realtime hint shows where the settings enable it.</summary>
        public bool IsRealtimeHintLayoutVisible
        {
            get
            {
                var config = AppConfig.Instance.Departures_RealtimeDisplayConfig;
                if (Departure.IsCanceled)
                {
                    return config.ShowCancellationHint;
                }
                if (!Departure.IsRealtimeMonitored)
                {
                    return config.ShowRealtimeMonitoredHint;
                }
                return Departure.PlannedDepartureTime == Departure.RealtimeDepartureTime ? config.ShowOnTimeHint : config.ShowPlannedTimeHint;
            }
        }

        public string HintText => Departure.DisruptionHint;

        public bool IsHintLayoutVisible => !string.IsNullOrEmpty(HintText);

        public ImageSource NotifyPriorityImageSource => ImageHelper.GetImageSource("notify", true);

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public class DepartureViewModelSimple : DepartureViewModel
    {
        public DepartureViewModelSimple(DepartureViewType viewType, Departure dep)
            : base(viewType, dep)
        {
        }
    }
}

namespace Com.Mentz.Companion.Efa.Views.Departures
{
    /// <summary>A departure row: line and direction, relative time, realtime hint, disruption hint.</summary>
    public class DepartureView : ContentView
    {
        public DepartureView()
        {
            var grid = new Grid { AutomationId = "DepartureResultPage.View.DepartureView.Grid" };
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            for (int row = 0; row < 4; row++)
            {
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            }
            grid.Children.Add(NewBoundLabel("LineName"), 0, 0);
            grid.Children.Add(NewBoundLabel("Direction"), 1, 0);
            grid.Children.Add(NewBoundLabel("RelativeDepartureTime"), 0, 2, 1, 2);
            AddRealtimeHint(grid);
            AddAddInfo(grid);
            Content = grid;
        }

        protected virtual void AddRealtimeHint(Grid grid)
        {
            grid.Children.Add(NewBoundLabel("RealtimeHintText"), 0, 2, 2, 3);
        }

        protected virtual void AddAddInfo(Grid grid)
        {
            grid.Children.Add(NewBoundLabel("HintText"), 0, 2, 3, 4);
        }

        private static Label NewBoundLabel(string path)
        {
            var label = new Label { AutomationId = "DepartureResultPage.View.DepartureView.Label." + path };
            label.SetBinding(Label.TextProperty, path);
            return label;
        }
    }
}
