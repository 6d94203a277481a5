// Stand-in for the business server, which can't be had: the list of PDC bookings to approve, and
// approving, rejecting and modifying a stored booking.
using System;
using System.Collections.Generic;
using System.Linq;
using BLServicesBaseInterfaces;
using BXPPSMobilePDCData;

namespace PDCServer
{
    public partial class PDCServer
    {
        #region Approving bookings
        public List<PDCBooking> QueryPDCBookingsByManyParameters(BLRequestContext ctx, string operationCode, int empNumber, string workCenterCode, string productionOrder, DateTime dateFrom, DateTime dateTo, bool unapproved, bool approved, bool rejected, bool processed, bool error)
        {
            DateTime open = new DateTime(1899, 12, 30);
            Operation op = FindOperation(operationCode);
            List<PDCBooking> result = CopyAll(Data.Bookings.Where(b => (operationCode == null || OnOperation(b, op)) && (empNumber == 0 || b.EmployeeID == empNumber)
                && (string.IsNullOrEmpty(workCenterCode) || Same(b.WorkCenterCode, workCenterCode))
                && (string.IsNullOrEmpty(productionOrder) || b.ProductionOrderDocNum.ToString() == productionOrder.Trim())
                && (dateFrom.Date == open || b.Date.Date >= dateFrom.Date) && (dateTo.Date == open || b.Date.Date <= dateTo.Date)
                && ((unapproved && !b.ApprovalAccepted && !b.ApprovalRejected) || (approved && b.ApprovalAccepted) || (rejected && b.ApprovalRejected)
                    || (processed && b.Processed) || (error && !string.IsNullOrEmpty(b.InventoryProcessError)))).OrderBy(At));
            foreach (PDCBooking b in result)
            {
                Employee employee = FindEmployee(b.EmployeeID);
                b.EmployeeNameFirst = employee?.FirstName;
                b.EmployeeNameLast = employee?.LastName;
            }
            return result;
        }

        /// <summary>Approving a rejected booking counts it again.</summary>
        public void ApprovePDCBooking(BLRequestContext ctx, string bookingKey)
        {
            PDCBooking b = Unprocessed(bookingKey);
            if (b.ApprovalRejected) Count(b, false);
            b.ApprovalAccepted = true;
            b.ApprovalRejected = false;
        }

        /// <summary>Rejecting takes the booking's quantities and stock moves back.</summary>
        public void RejectPDCBooking(BLRequestContext ctx, string bookingKey)
        {
            PDCBooking b = Unprocessed(bookingKey);
            if (!b.ApprovalRejected) Count(b, true);
            b.ApprovalAccepted = false;
            b.ApprovalRejected = true;
        }

        /// <summary>The operation's booked quantities and the stock change by the booking's change (a rejected booking counts for nothing).</summary>
        public void ModifyPDCBooking(BLRequestContext ctx, PDCBooking booking)
        {
            PDCBooking stored = Unprocessed(booking?.Code);
            PDCBooking changed = Copy(booking);
            changed.IsNew = false;
            if (!stored.ApprovalRejected)
            {
                Count(stored, true);
                Count(changed, false);
            }
            Data.Bookings[Data.Bookings.IndexOf(stored)] = changed;
        }

        /// <summary>Adds a stored booking's quantities to its operation and moves its stock, or takes both back (undo).</summary>
        private void Count(PDCBooking b, bool undo)
        {
            Operation op = FindOperation(b.ProductionOrderOperationID);
            if (op != null && BooksQuantity(b.PDCBookingCode))
            {
                op.CompletedQuantity += undo ? -b.CompletedQuantity : b.CompletedQuantity;
                op.RejectedQuantity += undo ? -b.RejectedQuantity : b.RejectedQuantity;
            }
            MoveBookedStock(b, op, undo);
        }

        public List<WorkCenter> QueryAllWorkCenters(BLRequestContext ctx) => CopyAll(Data.WorkCenters);

        private PDCBooking Unprocessed(string bookingKey)
        {
            PDCBooking b = Data.Bookings.FirstOrDefault(x => x.Code == bookingKey);
            if (b == null) throw new InvalidOperationException("PDC booking " + bookingKey + " not found.");
            if (b.Processed) throw new InvalidOperationException("PDC booking " + bookingKey + " has been processed already.");
            return b;
        }
        #endregion
    }
}
