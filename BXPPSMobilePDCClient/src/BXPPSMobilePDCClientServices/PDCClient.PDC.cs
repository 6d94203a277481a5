using System;
using System.Collections.Generic;
using BLServicesBaseInterfaces;
using BXPPSMobilePDCData;

namespace BXPPSMobilePDCClientServices
{
    public partial class PDCClient
    {
        /// <summary>
        /// The arguments are posted in exactly this order. The five state flags travel as separate
        /// booleans, not as one combined value.
        /// </summary>
        public List<PDCBooking> QueryPDCBookingsByManyParameters(BLRequestContext ctx, string operationCode, int empNumber, string workCenterCode, string productionOrder, DateTime dateFrom, DateTime dateTo, bool unapproved, bool approved, bool rejected, bool processed, bool error) => Call<List<PDCBooking>>(nameof(QueryPDCBookingsByManyParameters), operationCode, empNumber, workCenterCode, productionOrder, dateFrom, dateTo, unapproved, approved, rejected, processed, error);
        /// <summary>
        /// Approve, reject and modify return nothing, so a refusal can only reach the caller as an
        /// exception from Call.
        /// </summary>
        public void ApprovePDCBooking(BLRequestContext ctx, string bookingKey) { Call<object>(nameof(ApprovePDCBooking), bookingKey); }
        public void RejectPDCBooking(BLRequestContext ctx, string bookingKey) { Call<object>(nameof(RejectPDCBooking), bookingKey); }
        public void ModifyPDCBooking(BLRequestContext ctx, PDCBooking booking) { Call<object>(nameof(ModifyPDCBooking), booking); }
        public List<WorkCenter> QueryAllWorkCenters(BLRequestContext ctx) => Call<List<WorkCenter>>(nameof(QueryAllWorkCenters));
    }
}
