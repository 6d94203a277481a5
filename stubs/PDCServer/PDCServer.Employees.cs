// Stand-in for the business server, which can't be had: employees and personal time management.
using System.Collections.Generic;
using System.Linq;
using BLServicesBaseInterfaces;
using BXPPSMobilePDCData;

namespace PDCServer
{
    public partial class PDCServer
    {
        #region Employees
        /// <summary>By card code when Configuration.EmployeeCodeField is set, else by EmpPDCId or EmpNumber.</summary>
        public Employee GetEmployeeDetails(BLRequestContext ctx, string scannedID)
        {
            if (string.IsNullOrEmpty(scannedID)) return null;
            if (!string.IsNullOrEmpty(Data.Configuration.EmployeeCodeField))
            {
                string card = Data.EmployeeCards.Keys.FirstOrDefault(k => Same(k, scannedID));
                return card == null ? null : Copy(FindEmployee(Data.EmployeeCards[card]));
            }
            return Copy(Data.Employees.FirstOrDefault(e => Same(e.EmpPDCId, scannedID)) ?? Data.Employees.FirstOrDefault(e => e.EmpNumber.ToString() == scannedID.Trim()));
        }

        public List<Employee> GetAllPDCemployees(BLRequestContext ctx)
        {
            return CopyAll(Data.Employees.Where(e => e.CanUsePDCTerminal));
        }
        #endregion

        #region Personal time management
        public PTMRecord GetEmployeeLastPTMRecord(BLRequestContext ctx, int empNumber)
        {
            return Copy(Data.PTMRecords.Where(r => r.EmployeeID == empNumber).OrderBy(r => r.Date.Date + r.Time).LastOrDefault());
        }

        public void PerfomLoginOrLogout(BLRequestContext ctx, PTMRecord record)
        {
            Data.PTMRecords.Add(Copy(record));
        }

        public Reason GetReason(BLRequestContext ctx, string reasonCode)
        {
            return Copy(Data.Reasons.FirstOrDefault(r => Same(r.Code, reasonCode)));
        }

        public List<Reason> QueryAllReasons(BLRequestContext ctx)
        {
            return CopyAll(Data.Reasons);
        }
        #endregion
    }
}
