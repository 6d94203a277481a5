// Stand-in for the business server, which can't be had: operations, bookings, durations, and the
// planned materials and products of an operation.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using BLServicesBaseInterfaces;
using BXPPSMobilePDCData;
using BXPPSMobilePDCServices;

namespace PDCServer
{
    /// <summary>An operation an employee runs on a work center: the booking that started it and the latest one since.</summary>
    public class RunningOperation
    {
        public int Employee { get; set; }
        public string OperationCode { get; set; }
        public string WorkCenter { get; set; }
        public PDCBooking Start { get; set; }
        public PDCBooking Last { get; set; }
    }

    public partial class PDCServer
    {
        #region Posting codes
        // Login, Setup and Travel are other names of StartJob, StartSetup and StartTravel.
        internal static bool IsStart(PDCPostingCodes c) => c == PDCPostingCodes.StartSetup || c == PDCPostingCodes.StartJob || c == PDCPostingCodes.StartTeardown
            || c == PDCPostingCodes.ResumeSetup || c == PDCPostingCodes.ResumeJob || c == PDCPostingCodes.ResumeTeardown || c == PDCPostingCodes.StartTravel;
        internal static bool IsPartial(PDCPostingCodes c) => c == PDCPostingCodes.PartialSetup || c == PDCPostingCodes.PartialJob || c == PDCPostingCodes.PartialTeardown;
        internal static bool IsCompleted(PDCPostingCodes c) => c == PDCPostingCodes.CompletedSetup || c == PDCPostingCodes.CompletedJob || c == PDCPostingCodes.CompletedTeardown;
        internal static bool IsSetup(PDCPostingCodes c) => c == PDCPostingCodes.StartSetup || c == PDCPostingCodes.PartialSetup || c == PDCPostingCodes.CompletedSetup
            || c == PDCPostingCodes.BreakSetup || c == PDCPostingCodes.ResumeSetup;
        internal static bool IsTeardown(PDCPostingCodes c) => c == PDCPostingCodes.StartTeardown || c == PDCPostingCodes.PartialTeardown || c == PDCPostingCodes.CompletedTeardown
            || c == PDCPostingCodes.BreakTeardown || c == PDCPostingCodes.ResumeTeardown;
        /// <summary>Partial, completing and break bookings carry quantities that count for the operation.</summary>
        internal static bool BooksQuantity(PDCPostingCodes c) => IsPartial(c) || IsCompleted(c)
            || c == PDCPostingCodes.BreakJob || c == PDCPostingCodes.BreakSetup || c == PDCPostingCodes.BreakTeardown;
        #endregion

        #region Helpers
        internal static bool OnOperation(PDCBooking b, Operation op) => op != null && Same(b.ProductionOrderOperationID, op.Code);

        /// <summary>A copy of the operation with its open quantity.</summary>
        internal static Operation Describe(Operation op)
        {
            Operation result = Copy(op);
            if (result != null) result.OpenQuantity = Math.Max(0, op.PlannedQuantity - op.CompletedQuantity - op.RejectedQuantity);
            return result;
        }

        /// <summary>
        /// Per employee, operation and work center, the latest booking that is not partial decides:
        /// a start or resume means running; anything else (completed, break, close, problem) means
        /// stopped. Partial bookings don't stop a job, but they are its latest booking.
        /// </summary>
        public List<RunningOperation> RunningOperations(int? empNumber)
        {
            List<RunningOperation> result = new List<RunningOperation>();
            foreach (var group in Data.Bookings.Where(b => empNumber == null || b.EmployeeID == empNumber)
                .GroupBy(b => new { b.EmployeeID, Operation = (b.ProductionOrderOperationID ?? "").ToUpperInvariant(), WorkCenter = (b.WorkCenterCode ?? "").ToUpperInvariant() }))
            {
                List<PDCBooking> ordered = group.OrderBy(At).ToList();
                PDCBooking state = ordered.LastOrDefault(b => b.PDCBookingCode != PDCPostingCodes.None && !IsPartial(b.PDCBookingCode));
                if (state != null && IsStart(state.PDCBookingCode))
                    result.Add(new RunningOperation { Employee = group.Key.EmployeeID, OperationCode = state.ProductionOrderOperationID, WorkCenter = state.WorkCenterCode, Start = state, Last = ordered.Last() });
            }
            return result.OrderBy(r => At(r.Start)).ToList();
        }

        internal string NewBookingCode()
        {
            int n = 10001 + Data.Bookings.Count;
            while (Data.Bookings.Any(b => b.Code == n.ToString())) n++;
            return n.ToString();
        }

        internal PDCBooking StoreBooking(PDCBooking booking)
        {
            booking.Code = NewBookingCode();
            booking.IsNew = false;
            Data.Bookings.Add(booking);
            return booking;
        }

        #endregion

        #region Operations
        public Operation GetOperationByID(BLRequestContext ctx, string scannedOperationID) => Describe(FindOperation(scannedOperationID));

        public List<WorkCenter> GetAvailableWorkCentersForOperation(BLRequestContext ctx, string feature)
        {
            string key = feature == null ? null : Data.Features.Keys.FirstOrDefault(k => Same(k, feature));
            if (key == null) return new List<WorkCenter>();
            return CopyAll(Data.Features[key].Select(code => Data.WorkCenters.FirstOrDefault(w => Same(w.Code, code))).Where(w => w != null));
        }

        public List<Operation> GetActivePendingOperations(BLRequestContext ctx, int empNumber)
        {
            List<Operation> result = new List<Operation>();
            foreach (RunningOperation r in RunningOperations(empNumber))
            {
                Operation op = Describe(FindOperation(r.OperationCode));
                if (op == null) continue;
                Employee employee = FindEmployee(r.Employee);
                op.LastPDCBookingDate = r.Last.Date.Date;
                op.LastPDCBookingTime = r.Last.Time;
                op.LastPDCBookingCode = r.Last.PDCBookingCode;
                op.LastPDCBookingWorkCenter = r.WorkCenter;
                op.EmployeeID = r.Employee;
                op.EmployeeFirstName = employee?.FirstName;
                op.EmployeeLastName = employee?.LastName;
                result.Add(op);
            }
            return result;
        }

        public bool? CheckOperationWasClosedAndFinished(BLRequestContext ctx, string scannedOperationID)
        {
            Operation op = FindOperation(scannedOperationID);
            return Data.Bookings.Any(b => OnOperation(b, op) && (b.PDCBookingCode == PDCPostingCodes.Close || b.IsJobCompleted));
        }

        public bool? CheckOperationIsAlreadyStartedByEmployeeOnWorkCenter(BLRequestContext ctx, string scannedOperationID, int empNumber, string workCenterCode)
        {
            Operation op = FindOperation(scannedOperationID);
            return op != null && RunningOperations(empNumber).Any(r => Same(r.OperationCode, op.Code) && Same(r.WorkCenter, workCenterCode));
        }

        public bool? PDCBookingHasSetup(BLRequestContext ctx, string operationCode, string workCenterCode)
        {
            Operation op = FindOperation(operationCode);
            return Data.Bookings.Any(b => OnOperation(b, op) && Same(b.WorkCenterCode, workCenterCode) && b.PDCBookingCode == PDCPostingCodes.StartSetup);
        }

        /// <summary>A setup started (or resumed) on the operation and work center and not completed since; a break doesn't complete it.</summary>
        public bool? PDCBookingHasSetupOpen(BLRequestContext ctx, string operationCode, string workCenterCode)
        {
            Operation op = FindOperation(operationCode);
            PDCBooking last = Data.Bookings.Where(b => OnOperation(b, op) && Same(b.WorkCenterCode, workCenterCode)
                && (b.PDCBookingCode == PDCPostingCodes.StartSetup || b.PDCBookingCode == PDCPostingCodes.ResumeSetup
                    || b.PDCBookingCode == PDCPostingCodes.CompletedSetup || b.PDCBookingCode == PDCPostingCodes.Close)).OrderBy(At).LastOrDefault();
            return last != null && IsStart(last.PDCBookingCode);
        }
        #endregion

        #region Bookings
        /// <summary>
        /// Stores each booking with a new code. Completing, partial and break bookings add their quantities
        /// to the operation and become its last booking; booked materials leave the stock and booked
        /// products enter it (MoveBookedStock).
        /// </summary>
        public ServiceResult<string> CreatePDCBookings(BLRequestContext ctx, List<PDCBooking> bookings)
        {
            List<string> codes = new List<string>();
            foreach (PDCBooking given in bookings ?? new List<PDCBooking>())
            {
                PDCBooking b = StoreBooking(Copy(given));
                codes.Add(b.Code);
                Operation op = FindOperation(b.ProductionOrderOperationID) ?? FindOperation(b.ScannedOperationID);
                if (op != null && BooksQuantity(b.PDCBookingCode))
                {
                    Employee employee = FindEmployee(b.EmployeeID);
                    op.CompletedQuantity += b.CompletedQuantity;
                    op.RejectedQuantity += b.RejectedQuantity;
                    op.LastPDCBookingDate = b.Date.Date;
                    op.LastPDCBookingTime = b.Time;
                    op.LastPDCBookingCode = b.PDCBookingCode;
                    op.LastPDCBookingWorkCenter = b.WorkCenterCode;
                    op.EmployeeID = b.EmployeeID;
                    op.EmployeeFirstName = employee?.FirstName;
                    op.EmployeeLastName = employee?.LastName;
                }
                MoveBookedStock(b, op, false);
            }
            return new ServiceResult<string> { Value = string.Join(",", codes) };
        }

        /// <summary>
        /// Booked materials leave the stock and booked products (not rejected; a product without
        /// serial/batch rows with its whole quantity) enter it, with their batch attributes; undo moves them back.
        /// </summary>
        private void MoveBookedStock(PDCBooking b, Operation op, bool undo)
        {
            foreach (PDCMaterial m in b.Materials ?? new List<PDCMaterial>())
            {
                foreach (PDCSerialBatch sb in m.SerialBatchNumbers ?? new List<PDCSerialBatch>())
                    MoveStock(m.ItemCode, sb.SerialBatchNumber ?? "", m.WarehouseCode, sb.BinLocationName ?? m.BinLocationName, sb.Quantity, undo);
                if (m.SerialBatchNumbers == null || m.SerialBatchNumbers.Count == 0)
                    MoveStock(m.ItemCode, "", m.WarehouseCode, m.BinLocationName, m.Quantity, undo);
            }
            foreach (PDCProduct p in new[] { b.MainProduct }.Concat(b.ByProducts ?? new List<PDCProduct>()).Where(p => p != null))
            {
                PlannedLine line = op == null ? null : Data.Products.FirstOrDefault(l => Same(l.Operation, op.Code) && Same(l.Item, p.ProductCode));
                foreach (PDCSerialBatch sb in (p.SerialBatchNumbers ?? new List<PDCSerialBatch>()).Where(sb => !sb.IsQuantityRejected))
                {
                    MoveStock(p.ProductCode, sb.SerialBatchNumber ?? "", line?.Warehouse, sb.BinLocationName ?? p.BinLocationName ?? b.BinLocationName, sb.Quantity, !undo);
                    if (!undo) StoreBatchAttributes(p.ProductCode, sb.SerialBatchNumber, sb.BatchAttributes, b.Code);
                }
                if (p.SerialBatchNumbers == null || p.SerialBatchNumbers.Count == 0)
                    MoveStock(p.ProductCode, "", line?.Warehouse, p.BinLocationName ?? b.BinLocationName, p.CompletedQuantity, !undo);
            }
        }

        public PDCBooking QueryLastStartJobPDCBooking(BLRequestContext ctx, string productionOrderOperationID, string workCenterCode, int employeeID)
        {
            Operation op = FindOperation(productionOrderOperationID);
            return Copy(Data.Bookings.Where(b => OnOperation(b, op) && Same(b.WorkCenterCode, workCenterCode) && b.EmployeeID == employeeID
                && b.PDCBookingCode == PDCPostingCodes.StartJob).OrderBy(At).LastOrDefault());
        }

        /// <summary>Stores a break for every operation the employee runs.</summary>
        public Response BreakActiveOperations(BLRequestContext ctx, int empNumber)
        {
            List<RunningOperation> running = RunningOperations(empNumber);
            DateTime now = BookingNow();
            foreach (RunningOperation r in running)
            {
                PDCBooking b = Copy(r.Start);
                PDCPostingCodes code = r.Start.PDCBookingCode;
                b.PDCBookingCode = IsSetup(code) ? PDCPostingCodes.BreakSetup : IsTeardown(code) ? PDCPostingCodes.BreakTeardown : PDCPostingCodes.BreakJob;
                b.Date = now.Date;
                b.Time = now - now.Date;
                b.MachineDuration = b.PersonDuration = Convert.ToDecimal(Math.Max(0, (now - At(r.Last)).TotalSeconds));
                b.CompletedQuantity = b.RejectedQuantity = 0;
                b.Materials = new List<PDCMaterial>();
                b.ByProducts = new List<PDCProduct>();
                b.MainProduct = null;
                b.IsJobCompleted = b.ApprovalAccepted = b.ApprovalRejected = b.Processed = false;
                b.Comment = null;
                StoreBooking(b);
            }
            return new Response { Result = true, BrokenOperations = running.Count };
        }

        public PDCBooking GetPDCBookingByCode(BLRequestContext ctx, string bookingKey)
        {
            return Copy(Data.Bookings.FirstOrDefault(b => b.Code == bookingKey));
        }

        /// <summary>One row per booked material; a null operation, employee 0 and the date 1899-12-30 match any.</summary>
        public List<MaterialBooking> QueryMaterialBookingsByManyParameters(BLRequestContext ctx, string operationCode, int empNumber, DateTime dateFrom, DateTime dateTo, bool unapproved, bool approved, bool rejected, bool processed)
        {
            DateTime open = new DateTime(1899, 12, 30);
            Operation op = FindOperation(operationCode);
            List<MaterialBooking> result = new List<MaterialBooking>();
            foreach (PDCBooking b in Data.Bookings.Where(b => (operationCode == null || OnOperation(b, op)) && (empNumber == 0 || b.EmployeeID == empNumber)
                && (dateFrom.Date == open || b.Date.Date >= dateFrom.Date) && (dateTo.Date == open || b.Date.Date <= dateTo.Date)
                && ((unapproved && !b.ApprovalAccepted && !b.ApprovalRejected) || (approved && b.ApprovalAccepted) || (rejected && b.ApprovalRejected) || (processed && b.Processed))))
            {
                Employee employee = FindEmployee(b.EmployeeID);
                int line = 0;
                foreach (PDCMaterial m in b.Materials ?? new List<PDCMaterial>())
                    result.Add(new MaterialBooking
                    {
                        BookingKey = b.Code, MaterialBookingCode = b.Code + "-" + ++line, BookingDate = b.Date.Date, BookingTime = b.Time,
                        IsApproved = b.ApprovalAccepted, IsRejected = b.ApprovalRejected, IsProcessed = b.Processed,
                        Quantity = m.Quantity, ItemCode = m.ItemCode, ItemName = m.ItemName, UoM = m.InventoryUoM,
                        EmployeeID = b.EmployeeID, EmployeeFirstName = employee?.FirstName, EmployeeLastName = employee?.LastName,
                    });
            }
            return result;
        }
        #endregion

        #region Durations
        public List<KeyValuePair<string, decimal>> QueryPersonalDurationFactors(BLRequestContext ctx, int kind, int empNumber, string operationIDs, string workCenterCodes, string completedQuantities, string rejectedQuantities, string terminalID)
        {
            return DurationFactors(empNumber, operationIDs, workCenterCodes, completedQuantities, rejectedQuantities);
        }

        public List<KeyValuePair<string, decimal>> QueryMachineDurationFactors(BLRequestContext ctx, int kind, int empNumber, string operationIDs, string workCenterCodes, string completedQuantities, string rejectedQuantities, string terminalID)
        {
            return DurationFactors(empNumber, operationIDs, workCenterCodes, completedQuantities, rejectedQuantities);
        }

        /// <summary>
        /// Seconds per operation id sent (keys exactly as sent, unknown ids left out): the setup
        /// time when the employee's running booking there is a setup, else job time per unit ×
        /// (completed + rejected).
        /// </summary>
        private List<KeyValuePair<string, decimal>> DurationFactors(int empNumber, string operationIDs, string workCenterCodes, string completedQuantities, string rejectedQuantities)
        {
            string[] ids = (operationIDs ?? "").Split(','), workCenters = (workCenterCodes ?? "").Split(',');
            string[] completed = (completedQuantities ?? "").Split(','), rejected = (rejectedQuantities ?? "").Split(',');
            Func<string[], int, decimal> number = (list, i) => i < list.Length && list[i].Trim() != "" ? XmlConvert.ToDecimal(list[i].Trim()) : 0;
            List<RunningOperation> running = RunningOperations(empNumber);
            List<KeyValuePair<string, decimal>> result = new List<KeyValuePair<string, decimal>>();
            for (int i = 0; i < ids.Length; i++)
            {
                Operation op = FindOperation(ids[i]);
                if (op == null) continue;
                string workCenter = i < workCenters.Length ? workCenters[i] : null;
                RunningOperation r = running.FirstOrDefault(x => Same(x.OperationCode, op.Code) && Same(x.WorkCenter, workCenter));
                bool setup = r != null && IsSetup(r.Start.PDCBookingCode);
                result.Add(new KeyValuePair<string, decimal>(ids[i], setup ? op.SetupTimeInSeconds : op.JobTimeInSeconds * (number(completed, i) + number(rejected, i))));
            }
            return result;
        }
        #endregion

        #region Planned materials and products
        public List<PDCMaterial> GetMaterialsForOperation(BLRequestContext ctx, string operationCode, string workCenterCode, PDCPostingCodes postingCode, decimal completedQuantity, decimal rejectedQuantity)
        {
            Operation op = FindOperation(operationCode);
            if (op == null) return new List<PDCMaterial>();
            decimal units = completedQuantity + rejectedQuantity;
            return Data.Materials.Where(l => Same(l.Operation, op.Code)).Select(l =>
            {
                Item item = FindItem(l.Item);
                return new PDCMaterial
                {
                    ItemCode = item.Code, ItemName = item.Name, InventoryUoM = item.UoM, WarehouseCode = l.Warehouse,
                    PlannedQuantity = l.PerUnit * units, SerialBatchNumbers = new List<PDCSerialBatch>(),
                };
            }).ToList();
        }

        public List<PDCProduct> GetProductsForOperation(BLRequestContext ctx, string operationCode, string workCenterCode, PDCPostingCodes postingCode, decimal completedQuantity, decimal rejectedQuantity)
        {
            Operation op = FindOperation(operationCode);
            if (op == null) return new List<PDCProduct>();
            decimal units = completedQuantity + rejectedQuantity;
            return Data.Products.Where(l => Same(l.Operation, op.Code)).Select(l =>
            {
                Item item = FindItem(l.Item);
                return new PDCProduct
                {
                    ProductCode = item.Code, ProductName = item.Name, InventoryUoM = item.UoM, PlannedQuantity = l.PerUnit * units,
                    IsSerial = item.IsSerial, IsBatch = item.IsBatch, HasBatchNumber2 = item.HasBatchNumber2, HasBestBeforeDate = item.HasBestBeforeDate,
                    IsMainProduct = l.IsMainProduct, IsUnfinishedProduct = l.IsUnfinishedProduct, SerialBatchNumbers = new List<PDCSerialBatch>(),
                };
            }).ToList();
        }
        #endregion
    }
}
