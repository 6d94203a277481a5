using System;
using System.Collections.Generic;
using BLServicesBaseInterfaces;
using BXPPSMobilePDCData;

namespace BXPPSMobilePDCClientServices
{
    public partial class PDCClient
    {
        /// <summary>
        /// The date range is passed through unchanged, and ctx is not sent.
        /// </summary>
        public List<PTMLog> QueryPTMLog(BLRequestContext ctx, int empNumber, DateTime dateFrom, DateTime dateTo) => Call<List<PTMLog>>(nameof(QueryPTMLog), empNumber, dateFrom, dateTo);
    }
}
