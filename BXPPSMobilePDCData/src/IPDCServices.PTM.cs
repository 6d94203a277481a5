using System;
using System.Collections.Generic;
using BLServicesBaseInterfaces;
using BXPPSMobilePDCData;

namespace BXPPSMobilePDCServices
{
    public partial interface IPDCServices
    {
        #region Personal time management
        /// <summary>One row per day from dateFrom to dateTo, newest first: first clock-in, last clock-out and the reasons of the day.</summary>
        List<PTMLog> QueryPTMLog(BLRequestContext ctx, int empNumber, DateTime dateFrom, DateTime dateTo);
        #endregion
    }
}
