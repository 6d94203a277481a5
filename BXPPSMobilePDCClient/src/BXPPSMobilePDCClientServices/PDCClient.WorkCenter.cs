using System.Collections.Generic;
using BLServicesBaseInterfaces;
using BXPPSMobilePDCData;

namespace BXPPSMobilePDCClientServices
{
    public partial class PDCClient
    {
        public List<WCJItem> QueryWorkCenterJournal(BLRequestContext ctx, string workCenterCode) => Call<List<WCJItem>>(nameof(QueryWorkCenterJournal), workCenterCode);
        public List<WCJReason> QueryWorkCenterJournalReasons(BLRequestContext ctx) => Call<List<WCJReason>>(nameof(QueryWorkCenterJournalReasons));
        /// <summary>
        /// Entry types come back as WCJReason, the same type that is used for reasons.
        /// </summary>
        public List<WCJReason> QueryWorkCenterJournalEntryTypes(BLRequestContext ctx) => Call<List<WCJReason>>(nameof(QueryWorkCenterJournalEntryTypes));
        /// <summary>
        /// The returned entry is a new object decoded from the reply, not the one passed in, so use
        /// the returned one after saving.
        /// </summary>
        public WCJItem SaveWorkCenterJournalEntry(BLRequestContext ctx, WCJItem entry) => Call<WCJItem>(nameof(SaveWorkCenterJournalEntry), entry);
        public List<WCTItem> QueryWorkCenterTickets(BLRequestContext ctx, string workCenterCode) => Call<List<WCTItem>>(nameof(QueryWorkCenterTickets), workCenterCode);
        public List<WCTTicketType> QueryWorkCenterTicketTypes(BLRequestContext ctx) => Call<List<WCTTicketType>>(nameof(QueryWorkCenterTicketTypes));
        /// <summary>
        /// As with journal entries, the saved ticket comes back as a new object.
        /// </summary>
        public WCTItem SaveWorkCenterTicket(BLRequestContext ctx, WCTItem ticket) => Call<WCTItem>(nameof(SaveWorkCenterTicket), ticket);
    }
}
