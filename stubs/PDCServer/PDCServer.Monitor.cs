// Stand-in for the business server, which can't be had: the workshop monitor.
using System.Collections.Generic;
using System.Linq;
using BLServicesBaseInterfaces;
using BXPPSMobilePDCData;

namespace PDCServer
{
    public partial class PDCServer
    {
        /// <summary>Every employee's running operations, employee by employee in the order their first one started.</summary>
        public List<Operation> GetAllActivePendingOperations(BLRequestContext ctx)
        {
            return RunningOperations(null).Select(r => r.Employee).Distinct().SelectMany(e => GetActivePendingOperations(ctx, e)).ToList();
        }
    }
}
