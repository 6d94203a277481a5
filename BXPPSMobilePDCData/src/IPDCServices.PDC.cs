using System;
using System.Collections.Generic;
using BLServicesBaseInterfaces;
using BXPPSMobilePDCData;

namespace BXPPSMobilePDCServices
{
    public partial interface IPDCServices
    {
        #region Approving bookings
        /// <summary>
        /// The bookings that match every filter given (a null operation, work center or production
        /// order number, employee 0 and the date 1899-12-30 match any) and are in one of the states
        /// checked; the employee's names are filled.
        /// </summary>
        List<PDCBooking> QueryPDCBookingsByManyParameters(BLRequestContext ctx, string operationCode, int empNumber, string workCenterCode, string productionOrder, DateTime dateFrom, DateTime dateTo, bool unapproved, bool approved, bool rejected, bool processed, bool error);
        /// <summary>Throws when the booking does not exist or has been processed.</summary>
        void ApprovePDCBooking(BLRequestContext ctx, string bookingKey);
        /// <summary>Throws when the booking does not exist or has been processed.</summary>
        void RejectPDCBooking(BLRequestContext ctx, string bookingKey);
        /// <summary>Replaces the stored booking of the same Code; throws when it does not exist or has been processed.</summary>
        void ModifyPDCBooking(BLRequestContext ctx, PDCBooking booking);
        List<WorkCenter> QueryAllWorkCenters(BLRequestContext ctx);
        #endregion
    }
}
