// Stand-in for the maker's transit framework: the timetable server's answers as the app reads
// them (trips, tickets, trip events, departures). Times are milliseconds since 1970 (UTC), as the
// server sends them; 0 and -1 mean no time.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Com.Mentz.Common.Efa.Basic
{
    public class Location
    {
        public string Name { get; set; }
        public string PlaceName { get; set; }
        public string PlatformString { get; set; }
    }

    public enum MeansOfTransport { PublicTransport, Footpath, Bicycle, Car }

    public class TripLeg
    {
        public MeansOfTransport MeansOfTransport { get; set; }
    }

    public class Trip
    {
        public Location Origin { get; set; }
        public List<TripLeg> Legs { get; set; } = new List<TripLeg>();
        public List<Ticket> Tickets { get; set; } = new List<Ticket>();

        /// <summary>A trip made on foot, by bike or by car alone: no leg uses public transport.</summary>
        public bool IsIndividualTransportTrip()
        {
            return Legs.Count > 0 && Legs.All(leg => leg.MeansOfTransport != MeansOfTransport.PublicTransport);
        }
    }

    public class Ticket
    {
        public string Key { get; set; }
        public string TrafficNetworkId { get; set; }
        public string Units { get; set; }
        public decimal Fare { get; set; }

        public string FormattedFare
        {
            get { return Fare.ToString("0.00", CultureInfo.InvariantCulture).Replace('.', ',') + " €"; }
        }
    }

    public class Line
    {
        public string Name { get; set; }
        public string Number { get; set; }
    }

    public class BookingInfo
    {
        public string Text { get; set; }
    }

    public class TripEvent
    {
        public Location Location { get; set; } = new Location();
        public Line Line { get; set; } = new Line();
        public string TowardsText { get; set; }
        public bool IsRealtimeMonitored { get; set; }
        public long PlannedTime { get; set; } = -1;
        public long RealtimeTime { get; set; } = -1;
        public List<string> Notes { get; set; }
        public List<string> Reports { get; set; }
        public List<Ticket> Tickets { get; set; }
        public BookingInfo BookingInfo { get; set; }
        public TripEvent Predecessor { get; set; }
        public List<TripEvent> ChildEvents { get; set; } = new List<TripEvent>();
    }

    public class Departure
    {
        public string LineName { get; set; }
        public string Direction { get; set; }
        public long PlannedDepartureTime { get; set; } = -1;
        public long RealtimeDepartureTime { get; set; } = -1;
        public bool IsRealtimeMonitored { get; set; }
        public bool IsCanceled { get; set; }
        public string DisruptionHint { get; set; }
    }
}
