// Stand-in for the HandyTicket ticketing SDK. The shop is a billing service and is not rebuilt:
// HTDManagerHelper records each purchase it is asked to open and never reports a paid ticket.
using System;
using System.Collections.Generic;
using Com.Mentz.Common.Efa.Basic;

namespace HandyTicketDE
{
    public class HTDConfiguration
    {
        /// <summary>The contract partner number (kvp) under which the app sells.</summary>
        public int ContractPartnerNumber { get; set; }

        /// <summary>The shop a purchase opens unless the app routes it elsewhere.</summary>
        public string TicketShop { get; set; }

        public HTDFeatures Features { get; set; }

        public class HTDFeatures
        {
            public bool UseAlternativeFlow { get; set; }
            public bool UseBiometrics { get; set; }
        }
    }

    /// <summary>A purchase the shop was asked to open.</summary>
    public class HTDPurchase
    {
        public string RequestId { get; set; }
        public int Kvp { get; set; }
        public string TicketShop { get; set; }
        public string OriginPlace { get; set; }
        public string Area { get; set; }
    }

    public class HTDManagerHelper
    {
        public List<HTDPurchase> OpenedPurchases { get; } = new List<HTDPurchase>();

        public void StartPurchaseProcess(string requestId, int kvp, string ticketShop, string originPlace, string area)
        {
            OpenedPurchases.Add(new HTDPurchase { RequestId = requestId, Kvp = kvp, TicketShop = ticketShop, OriginPlace = originPlace, Area = area });
        }
    }

    public class HTDTicketingManager
    {
        protected readonly HTDManagerHelper _managerHelper = new HTDManagerHelper();

        public HTDTicketingManager(List<HTDConfiguration> htdConfigs, bool useTestSystem)
        {
            Configurations = htdConfigs;
        }

        public IReadOnlyList<HTDConfiguration> Configurations { get; }

        public HTDManagerHelper ManagerHelper => _managerHelper;

        /// <summary>Opens the purchase of a ticket under a fresh request id.</summary>
        public virtual bool ShowProduct(Ticket ticket, Trip trip = null)
        {
            if (ticket == null)
            {
                return false;
            }
            StartPurchaseProcess(trip, Guid.NewGuid().ToString(), Configurations[0].ContractPartnerNumber);
            return true;
        }

        protected virtual void StartPurchaseProcess(Trip trip, string requestId, int kvp)
        {
            _managerHelper.StartPurchaseProcess(requestId, kvp, Configurations[0].TicketShop, trip?.Origin?.PlaceName, null);
        }
    }
}
