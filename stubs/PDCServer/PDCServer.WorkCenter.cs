// Stand-in for the business server, which can't be had: the work-center journal and tickets.
using System;
using System.Collections.Generic;
using System.Linq;
using BLServicesBaseInterfaces;
using BXPPSMobilePDCData;

namespace PDCServer
{
    public partial class PDCData
    {
        /// <summary>Stored by code only (work center, employee, reason, entry type); the names are filled in when answering.</summary>
        public List<WCJItem> JournalEntries { get; set; } = new List<WCJItem>();
        public List<WCJReason> JournalReasons { get; set; } = new List<WCJReason>();
        public List<WCJReason> JournalEntryTypes { get; set; } = new List<WCJReason>();
        public List<WCTItem> Tickets { get; set; } = new List<WCTItem>();
        public List<WCTTicketType> TicketTypes { get; set; } = new List<WCTTicketType>();
    }

    public partial class PDCServer
    {
        #region Work-center journal and tickets
        public List<WCJItem> QueryWorkCenterJournal(BLRequestContext ctx, string workCenterCode)
        {
            return Data.JournalEntries.Where(e => string.IsNullOrEmpty(workCenterCode) || Same(e.WorkCenterCode, workCenterCode))
                .OrderByDescending(e => e.Date.Date + e.Time).Select(Describe).ToList();
        }

        public List<WCJReason> QueryWorkCenterJournalReasons(BLRequestContext ctx) => CopyAll(Data.JournalReasons);
        public List<WCJReason> QueryWorkCenterJournalEntryTypes(BLRequestContext ctx) => CopyAll(Data.JournalEntryTypes);

        public WCJItem SaveWorkCenterJournalEntry(BLRequestContext ctx, WCJItem entry)
        {
            WCJItem stored = Copy(entry);
            CheckEntry(stored.WorkCenterCode, stored.EmployeeID);
            if (Data.JournalReasons.All(r => r.Code != stored.ReasonCode) || Data.JournalEntryTypes.All(t => t.Code != stored.EntryTypeCode))
                throw new InvalidOperationException("Unknown reason or entry type.");
            stored.Number = Store(Data.JournalEntries, stored.Number, e => e.Number, stored);
            return Describe(stored);
        }

        public List<WCTItem> QueryWorkCenterTickets(BLRequestContext ctx, string workCenterCode)
        {
            return Data.Tickets.Where(t => string.IsNullOrEmpty(workCenterCode) || Same(t.WorkCenterCode, workCenterCode))
                .OrderByDescending(t => t.Date.Date + t.Time).Select(Describe).ToList();
        }

        public List<WCTTicketType> QueryWorkCenterTicketTypes(BLRequestContext ctx) => CopyAll(Data.TicketTypes);

        public WCTItem SaveWorkCenterTicket(BLRequestContext ctx, WCTItem ticket)
        {
            WCTItem stored = Copy(ticket);
            CheckEntry(stored.WorkCenterCode, stored.EmployeeID);
            if (Data.TicketTypes.All(t => t.Code != stored.EntryTypeCode)) throw new InvalidOperationException("Unknown ticket type.");
            stored.Number = Store(Data.Tickets, stored.Number, t => t.Number, stored);
            return Describe(stored);
        }

        private void CheckEntry(string workCenterCode, int empNumber)
        {
            if (!Data.WorkCenters.Any(w => Same(w.Code, workCenterCode))) throw new InvalidOperationException("Work center " + workCenterCode + " not found.");
            if (FindEmployee(empNumber) == null) throw new InvalidOperationException("Employee " + empNumber + " not found.");
        }

        /// <summary>Replaces the item of that number, or adds it under the next number when the number is 0; answers the number.</summary>
        private static int Store<T>(List<T> list, int number, Func<T, int> numberOf, T item)
        {
            if (number == 0)
            {
                number = list.Select(numberOf).DefaultIfEmpty().Max() + 1;
                list.Add(item);
                return number;
            }
            int index = list.FindIndex(x => numberOf(x) == number);
            if (index < 0) throw new InvalidOperationException("Entry " + number + " not found.");
            list[index] = item;
            return number;
        }

        private WCJItem Describe(WCJItem entry)
        {
            WCJItem result = Copy(entry);
            Employee employee = FindEmployee(entry.EmployeeID);
            result.WorkCenterName = Data.WorkCenters.FirstOrDefault(w => Same(w.Code, entry.WorkCenterCode))?.Name;
            result.EmployeeFirstName = employee?.FirstName;
            result.EmployeeLastName = employee?.LastName;
            result.ReasonDescription = Data.JournalReasons.FirstOrDefault(r => r.Code == entry.ReasonCode)?.Name;
            result.EntryTypeDescription = Data.JournalEntryTypes.FirstOrDefault(t => t.Code == entry.EntryTypeCode)?.Name;
            return result;
        }

        private WCTItem Describe(WCTItem ticket)
        {
            WCTItem result = Copy(ticket);
            Employee employee = FindEmployee(ticket.EmployeeID);
            result.WorkCenterName = Data.WorkCenters.FirstOrDefault(w => Same(w.Code, ticket.WorkCenterCode))?.Name;
            result.EmployeeFirstName = employee?.FirstName;
            result.EmployeeLastName = employee?.LastName;
            result.EntryTypeDescription = Data.TicketTypes.FirstOrDefault(t => t.Code == ticket.EntryTypeCode)?.Name;
            return result;
        }
        #endregion
    }
}
