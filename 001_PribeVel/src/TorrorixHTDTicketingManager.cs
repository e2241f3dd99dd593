/*
 * Subclass of HTDTicketingManager that forces alternative-flow and biometric features onto every
 * configuration and intercepts ticket display and purchase for certain traffic networks.
 * ShowProduct looks at the network id of the trip's first ticket and, for "wtb", "vgm", "vws" or
 * "owl", shows an error alert on the main thread instead of calling the base. StartPurchaseProcess
 * sends VRR trips with a listed tariff unit through a yes/no dialog that picks shop "KCM" or
 * "VRS", and sends NRW trips through a confirmation dialog with shop "KCM". Both paths hand the
 * area from DetermineArea to _managerHelper, and every other trip falls through to the base
 * implementations.
 */
using HandyTicketDE;
using Com.Mentz.Common.Efa.Basic;
using Com.Mentz.Common.Page;
using Com.Mentz.Common.I18n;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
namespace PribeVel
{
    public class TorrorixHTDTicketingManager : HTDTicketingManager
    {

        /// <summary>
        /// Tariff units that, combined with network "vrr", trigger the subscription dialog; each
        /// "S-" form is paired with its bare form, matching the cases in DetermineArea.
        /// </summary>
        private List<string> _vrrSpecialTariffs = new List<string> { "S-2a", "2a", "S-3", "3", "S-4", "4", "S-5", "5" };

        public TorrorixHTDTicketingManager(List<HTDConfiguration> htdConfigs, bool useTestSystem = false) : base(EnableFeatures(htdConfigs), useTestSystem)
        {
        }

        /// <summary>
        /// Runs as a static call in the constructor initializer, so it completes before the base
        /// constructor sees the list. It mutates the passed list in place and returns that same
        /// list, and every configuration receives the one shared HTDFeatures instance. A null list
        /// throws at ForEach.
        /// </summary>
        private static List<HTDConfiguration> EnableFeatures(List<HTDConfiguration> htdConfigs)
        {
            HTDConfiguration.HTDFeatures features = new HTDConfiguration.HTDFeatures { UseAlternativeFlow = true, UseBiometrics = true };
            htdConfigs.ForEach(obj => obj.Features = features);

            return htdConfigs;
        }

        public override bool ShowProduct(Ticket ticket, Trip trip = null)
        {
            // Returns true at once without calling the base; the alert is only queued on the main
            // thread, so it appears after this method has already returned.
            if (IsSpecialErrorMessageTicket(trip))
            {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        ShowSpecialErrorDialog();
                    });
                return true;
            }
            return base.ShowProduct(ticket, trip);
        }

        protected override void StartPurchaseProcess(Trip trip, string requestId, int kvp)
        {
            if (trip.Tickets.Count > 0)
            {
                // The VRR check runs before the NRW check, and both read Tickets[0], which relies
                // on the Count guard above. The method returns immediately, and the purchase
                // starts later once the user has answered. Example: units "S-3" on network "VRR"
                // (case ignored) gives shop "KCM" with area "PS3Regio" on Yes, and shop "VRS" on
                // No.
                if (IsFittingSpecialVRRCondition(trip))
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        bool showKcmTicket = await ShowSubscriptionDialog();
                        string ticketShop = showKcmTicket ? "KCM" : "VRS";
                        _managerHelper.StartPurchaseProcess(requestId, kvp, ticketShop, trip.Origin.PlaceName, DetermineArea(trip.Tickets[0].Units));
                    });
                    return;
                }
                if (IsNRWTicket(trip))
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        // The dialog offers only a confirmation button, so the purchase always
                        // continues with shop "KCM" after it is dismissed.
                        await ShowNRWDialog();
                        _managerHelper.StartPurchaseProcess(requestId, kvp, "KCM", trip.Origin.PlaceName, DetermineArea(trip.Tickets[0].Units));
                    });
                    return;
                }
                    
            }
            // Reached for trips with no tickets, or whose first ticket matches neither the VRR nor
            // the NRW condition.
            base.StartPurchaseProcess(trip, requestId, kvp);
        }

        /// <summary>
        /// Returns false for a null trip or a null or empty ticket list. Only the first ticket
        /// counts, and its network id is compared case-sensitively, unlike the NRW and VRR checks.
        /// </summary>
        private bool IsSpecialErrorMessageTicket(Trip trip)
        {
            if (trip == null || trip.Tickets == null || trip.Tickets.Count == 0)
            {
                return false;
            }
            Ticket ticket = trip.Tickets[0];
            List<string> ticketNetworkIds = new List<string>() { "wtb", "vgm", "vws", "owl" };
            if (ticketNetworkIds.Contains(ticket.TrafficNetworkId))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Being async void, callers cannot await it; the please-wait indicator is hidden only
        /// after the user dismisses the alert.
        /// </summary>
        private async void ShowSpecialErrorDialog()
        {
            await Application.Current.MainPage.DisplayAlert("", I18n.Get("HTD_SpecialErrorMessage"), I18n.Get("Ok"));
            new DefaultPageController().HidePleaseWait();
        }

        private async void ShowSpecialNRWErrorDialogForIOS()
        {
            await Application.Current.MainPage.DisplayAlert("", I18n.Get("HTD_SpecialErrorMessage_NRW_iOS"), I18n.Get("Ok"));
            NavigationManager.Instance.PopAsync();
        }

        /// <summary>
        /// Has no null or empty guard and depends on the caller having checked Tickets.Count first.
        /// </summary>
        private bool IsNRWTicket(Trip trip)
        {
            Ticket ticket = trip.Tickets[0];
            if ("nrw".Equals(ticket.TrafficNetworkId, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            return false;
        }

        private bool IsFittingSpecialVRRCondition(Trip trip)
        {
            Ticket ticket = trip.Tickets[0];
            if (_vrrSpecialTariffs.Contains(ticket.Units) && "vrr".Equals(ticket.TrafficNetworkId, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            return false;
        }

        private async System.Threading.Tasks.Task<bool> ShowSubscriptionDialog()
        {
            return await Application.Current.MainPage.DisplayAlert("", I18n.Get("HTD_SubscriptionAvailableMessage"), I18n.Get("Yes"), I18n.Get("No"));
        }

        private async System.Threading.Tasks.Task ShowNRWDialog()
        {
            await Application.Current.MainPage.DisplayAlert("", I18n.Get("HTD_NRWDialogMessage"), I18n.Get("HTD_NRWDialogConfirmation"));
        }

        /// <summary>
        /// Maps a tariff unit to an area name, for example "2a" or "S-2a" to "PS2aCityPlus". A null
        /// or unlisted unit yields an empty string.
        /// </summary>
        private string DetermineArea(string units)
        {
            if (units == null)
            {
                return "";
            }
            switch (units)
            {
                case "S-2a":
                case "2a":
                    return "PS2aCityPlus";
                case "S-3":
                case "3":
                    return "PS3Regio";
                case "S-4":
                case "4":
                    return "PS4Regio";
                case "S-5":
                case "5":
                    return "PS5Regio";
            }
            return "";
        }
    }
}
