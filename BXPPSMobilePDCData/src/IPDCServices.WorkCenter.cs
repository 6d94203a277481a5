using System.Collections.Generic;
using BLServicesBaseInterfaces;
using BXPPSMobilePDCData;

namespace BXPPSMobilePDCServices
{
    public partial interface IPDCServices
    {
        #region Work-center journal and tickets
        /// <summary>The work center's journal entries (all of them for an empty code), newest first.</summary>
        List<WCJItem> QueryWorkCenterJournal(BLRequestContext ctx, string workCenterCode);
        List<WCJReason> QueryWorkCenterJournalReasons(BLRequestContext ctx);
        List<WCJReason> QueryWorkCenterJournalEntryTypes(BLRequestContext ctx);
        /// <summary>Stores a new entry (Number 0) under a new number or replaces the one of its Number; answers the stored entry.</summary>
        WCJItem SaveWorkCenterJournalEntry(BLRequestContext ctx, WCJItem entry);
        /// <summary>The work center's tickets (all of them for an empty code), newest first.</summary>
        List<WCTItem> QueryWorkCenterTickets(BLRequestContext ctx, string workCenterCode);
        List<WCTTicketType> QueryWorkCenterTicketTypes(BLRequestContext ctx);
        /// <summary>Stores a new ticket (Number 0) under a new number or replaces the one of its Number; answers the stored ticket.</summary>
        WCTItem SaveWorkCenterTicket(BLRequestContext ctx, WCTItem ticket);
        #endregion
    }
}
