// Stand-in for the business server, which can't be had: employees and personal time management.
using System;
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

        /// <summary>
        /// A day is a working day when it has a clock-in: from its first clock-in to its last clock-out
        /// (the last record when there is none); InfoText2 names the reasons given that day.
        /// </summary>
        public List<PTMLog> QueryPTMLog(BLRequestContext ctx, int empNumber, DateTime dateFrom, DateTime dateTo)
        {
            List<PTMLog> result = new List<PTMLog>();
            for (DateTime day = dateTo.Date; day >= dateFrom.Date; day = day.AddDays(-1))
            {
                List<PTMRecord> records = Data.PTMRecords.Where(r => r.EmployeeID == empNumber && r.Date.Date == day).OrderBy(r => r.Time).ToList();
                PTMLog log = new PTMLog { Date = day, IsWorkingDay = records.Any(r => r.Action) };
                if (log.IsWorkingDay)
                {
                    log.StartTime = records.First(r => r.Action).Time;
                    log.EndTime = (records.LastOrDefault(r => !r.Action && r.Time > log.StartTime) ?? records.Last()).Time;
                }
                log.InfoText2 = string.Join(", ", records.Where(r => !string.IsNullOrEmpty(r.ReasonName)).Select(r => r.ReasonName));
                result.Add(log);
            }
            return result;
        }
        #endregion
    }
}
