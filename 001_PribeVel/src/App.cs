/*
 * Sets the app up in its constructor, in a fixed order: it puts colours and label styles into the
 * application's resource dictionary, loads the German interface texts into I18n and writes the
 * framework settings onto the shared AppConfig.Instance. It then creates one ticketing manager and
 * registers the app's subclasses with CompanionObjectFactory, so the framework builds them in
 * place of its own base classes. The manager must be created before RegisterCustomizations runs,
 * because that step registers the very object held in TicketingManager. Run earlier, it would
 * register a property that has not been assigned yet. The start page is created last, after every
 * resource, text, setting and registration is in place.
 */
using System.Collections.Generic;
using Com.Mentz.Common.CompanionObjects;
using Com.Mentz.Common.Efa.Views;
using Com.Mentz.Common.I18n;
using Com.Mentz.Common.Util;
using Com.Mentz.Companion.Efa.Views.Departures;
using Com.Mentz.Companion.Efa.Views.Trips;
using Com.Mentz.Companion.ViewModels.Departures;
using Com.Mentz.Companion.Views;
using HandyTicketDE;
using Mentz.Companion.Views;
using PribeVel.ViewModels;
using PribeVel.Views;
using Xamarin.Forms;

namespace PribeVel
{
    /// <summary>
    /// The app's start: the resources, texts and settings that its views read, its ticketing
    /// manager, and its classes registered with the framework in place of the framework's own.
    /// </summary>
    public class App : Application
    {
        /// <summary>
        /// These two values make up the single HTDConfiguration that the ticketing manager
        /// receives. The example reads them back as Configurations[0].
        /// </summary>
        private const int HTDContractPartnerNumber = 4711;
        private const string HTDDefaultTicketShop = "VRR";

        public App()
        {
            InitResources();
            InitTexts();
            InitSettings();
            // The list holds exactly one configuration, so there is one contract partner and one
            // default ticket shop.
            TicketingManager = new TorrorixHTDTicketingManager(new List<HTDConfiguration>
            {
                new HTDConfiguration { ContractPartnerNumber = HTDContractPartnerNumber, TicketShop = HTDDefaultTicketShop }
            });
            RegisterCustomizations();
            MainPage = new StartPage();
        }

        /// <summary>
        /// Get-only and assigned once in the constructor. RegisterCustomizations also registers
        /// this same object, so code that reads this property and code that fetches the registered
        /// instance share one manager.
        /// </summary>
        public TorrorixHTDTicketingManager TicketingManager { get; }

        /// <summary>
        /// Writing Resources by key replaces any earlier entry with that key. Views look these
        /// values up by the key strings, so renaming a key breaks every view that uses it.
        /// </summary>
        private void InitResources()
        {
            Resources["PrimaryColor"] = Color.FromHex("#00508C");
            Resources["SecondaryColor"] = Color.FromHex("#E2001A");
            Resources["SecondaryTextColor"] = Color.White;
            // PrimaryColor and TripDetailLineNameTextColor hold the same hex value but are
            // separate keys, so they can be changed independently.
            Resources["TripDetailSecondaryTextColor"] = Color.FromHex("#6E6E6E");
            Resources["TripDetailLineNameTextColor"] = Color.FromHex("#00508C");
            // Both label styles set only the font size: 12 for the small style and 16 for the
            // medium one.
            Resources["LabelSmallStyle"] = new Style(typeof(Label)) { Setters = { new Setter { Property = Label.FontSizeProperty, Value = 12.0 } } };
            Resources["LabelMediumStyle"] = new Style(typeof(Label)) { Setters = { new Setter { Property = Label.FontSizeProperty, Value = 16.0 } } };
        }

        /// <summary>
        /// Static, because it touches no instance state. The departure rows in this program read
        /// Departure_Canceled, Departure_NoRealtime and TripDetail_PlannedTimeHint from this table,
        /// so those keys must stay as spelled.
        /// </summary>
        private static void InitTexts()
        {
            I18n.Load(new Dictionary<string, string>
            {
                { "Ok", "OK" },
                { "Yes", "Ja" },
                { "No", "Nein" },
                { "HTD_SpecialErrorMessage", "Tickets dieses Verkehrsverbunds können in dieser App nicht gekauft werden." },
                { "HTD_SpecialErrorMessage_NRW_iOS", "Das NRW-Ticket kann in dieser App nicht gekauft werden." },
                { "HTD_SubscriptionAvailableMessage", "Besitzen Sie ein Abo? Dann kaufen Sie hier das passende Zusatzticket." },
                { "HTD_NRWDialogMessage", "Für diese Fahrt gilt der NRW-Tarif. Das Ticket kaufen Sie im KCM-Ticketshop." },
                { "HTD_NRWDialogConfirmation", "Weiter" },
                { "Ticket_EZ", "EinzelTicket" },
                { "Ticket_4T", "4erTicket" },
                { "Ticket_24H", "24-StundenTicket" },
                { "Ticketing_NoPurchasableTicketForTrip", "Für diese Fahrt ist kein Ticket kaufbar" },
                { "Ticket_NotAvailable", "Keine Preisauskunft" },
                { "OnTime", "pünktlich" },
                { "TripDetail_PlannedTimeHint", "planmäßig" },
                { "TripDetail_Direction", "Richtung" },
                { "TripDetail_Platform", "Gleis" },
                { "Departure_Canceled", "fällt aus" },
                { "Departure_NoRealtime", "ohne Echtzeit" },
                { "Disruptions_Notification", "Störungsmeldungen" },
                { "DateTime", "Zeit" },
                { "Origin", "Von" },
                { "Destination", "Nach" },
                { "Via", "Über" },
                { "ChangedSettings", "Optionen" },
                { "DeparturePoint", "Haltestelle" }
            });
        }

        /// <summary>
        /// Mutates the one shared AppConfig instance. This has to happen before any view or view
        /// model reads a setting, which is why the constructor calls it before the start page
        /// exists.
        /// </summary>
        private static void InitSettings()
        {
            var config = AppConfig.Instance;
            config.TripView_ShowShoppingCartIcon = true;
            config.TripCalculation_UsePartialTripFareInformation = true;
            config.TripCalculation_StartAutomatically = false;
            config.Booking_EnableOnlineBooking = false;
            config.DepartureCalculation_StartAutomatically = true;
            config.Departures_SuppressDepArrChoice = false;
            // With all four hints switched on, the departure rows' IsRealtimeHintLayoutVisible is
            // true in each case: cancelled, not realtime-monitored, on time (planned equals
            // realtime) and deviating from the plan.
            config.Departures_RealtimeDisplayConfig = new RealtimeDisplayConfig
            {
                ShowOnTimeHint = true,
                ShowPlannedTimeHint = true,
                ShowRealtimeMonitoredHint = true,
                ShowCancellationHint = true
            };
            config.Disruptions_HideNotifyIcon = false;
        }

        /// <summary>
        /// Each Register call maps a framework base class to the app's subclass, and registering
        /// the same base again replaces the earlier mapping.
        /// </summary>
        private void RegisterCustomizations()
        {
            CompanionObjectFactory.Register<DepartureView, TorrorixDepartureView>();
            CompanionObjectFactory.Register<DepartureViewModel, TorrorixDepartureViewModel>();
            CompanionObjectFactory.Register<DepartureViewModelSimple, TorrorixDepartureViewModelSimple>();
            CompanionObjectFactory.Register<DeparturePageHeaderView, TorrorixDeparturePageHeaderView>();
            CompanionObjectFactory.Register<TripPageHeaderView, TorrorixTripPageHeaderView>();
            CompanionObjectFactory.Register<DisruptionPageHeaderView, TorrorixDisruptionPageHeaderView>();
            CompanionObjectFactory.Register<TripEventVisualizer, TorrorixTripEventVisualizer>();
            CompanionObjectFactory.Register<TripEventTimeHelper, TorrorixTripEventTimeHelper>();
            CompanionObjectFactory.Register<TicketingCustomizer, TorrorixTicketCustomizer>();
            // The explicit type argument registers the manager under HTDTicketingManager rather
            // than under its own concrete class.
            CompanionObjectFactory.RegisterInstance<HTDTicketingManager>(TicketingManager);
        }
    }
}
