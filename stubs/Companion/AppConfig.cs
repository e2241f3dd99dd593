// Stand-in for the maker's transit framework: the app's settings, which the app sets at its start.
namespace Com.Mentz.Common.Util
{
    public class AppConfig
    {
        public static AppConfig Instance { get; } = new AppConfig();

        public bool TripView_ShowShoppingCartIcon { get; set; }
        public bool TripCalculation_UsePartialTripFareInformation { get; set; }
        public bool TripCalculation_StartAutomatically { get; set; }
        public bool Booking_EnableOnlineBooking { get; set; }
        public bool DepartureCalculation_StartAutomatically { get; set; }
        public bool Departures_SuppressDepArrChoice { get; set; }
        public RealtimeDisplayConfig Departures_RealtimeDisplayConfig { get; set; } = new RealtimeDisplayConfig();
        public bool Disruptions_HideNotifyIcon { get; set; }
    }

    /// <summary>Which realtime hints a departure row shows.</summary>
    public class RealtimeDisplayConfig
    {
        public bool ShowOnTimeHint { get; set; }
        public bool ShowPlannedTimeHint { get; set; }
        public bool ShowRealtimeMonitoredHint { get; set; }
        public bool ShowCancellationHint { get; set; }
    }
}
