// Stand-in for the business server, which can't be had: quality control.
using System;
using System.Collections.Generic;
using System.Linq;
using BLServicesBaseInterfaces;
using BXPPSMobilePDCData;
using BXPPSMobilePDCServices;

namespace PDCServer
{
    public partial class PDCData
    {
        /// <summary>The checks SaveQCResult stored.</summary>
        public List<QCResultEntry> QCResults { get; set; } = new List<QCResultEntry>();
    }

    /// <summary>A check: in-house (WorkCenter, Employee) or outsourced (Supplier, Delivery).</summary>
    public class QCResultEntry
    {
        public int Inspector { get; set; }
        public string Operation { get; set; }
        public string WorkCenter { get; set; }
        public int Employee { get; set; }
        public string Supplier { get; set; }
        public int Delivery { get; set; }
        public QCResult Result { get; set; }
        public decimal Quantity { get; set; }
        public DateTime Date { get; set; }
        public TimeSpan Time { get; set; }
        public List<OperationParameter> Parameters { get; set; }
    }

    public partial class PDCServer
    {
        internal static string QCKey(OperationToQC q) => q.ProductionOrderDocEntry + "-" + q.ProductionOrderOperationLineNum;

        /// <summary>Whether the QC row or the check is of the selection (operation Code, then work center and employee, or supplier and delivery).</summary>
        private static bool OfSelection(OperationToQC q, string operation, string workCenter, int employee, string supplier, int delivery)
        {
            return Same(QCKey(q), operation) && (q.IsInhouse ? supplier == null && Same(q.WorkCenterCode, workCenter) && q.EmployeeId == employee
                : Same(q.SupplierCode, supplier) && q.DeliveryDocNum == delivery);
        }

        private static bool OfSelection(QCResultEntry r, string operation, string workCenter, int employee, string supplier, int delivery)
        {
            return Same(r.Operation, operation) && (r.Supplier == null ? supplier == null && Same(r.WorkCenter, workCenter) && r.Employee == employee
                : Same(r.Supplier, supplier) && r.Delivery == delivery);
        }

        /// <summary>The seeded QC rows less the quantities checked since, completed from the operation, employee, work center and supplier they name; rows checked in full are left out.</summary>
        public List<OperationToQC> QueryOperationsToQC(BLRequestContext ctx)
        {
            List<OperationToQC> result = new List<OperationToQC>();
            foreach (OperationToQC row in Data.OperationsToQC)
            {
                OperationToQC q = Copy(row);
                q.OpenQuantity -= Data.QCResults.Where(r => OfSelection(r, QCKey(q), q.WorkCenterCode, q.EmployeeId, q.IsInhouse ? null : q.SupplierCode, q.DeliveryDocNum)).Sum(r => r.Quantity);
                if (q.OpenQuantity <= 0) continue;
                Operation op = FindOperation(QCKey(q));
                if (op != null)
                {
                    q.ProductionOrderDocNum = op.ProductionOrderDocNum;
                    q.OperationCode = op.OperationCode;
                    q.OperationName = op.OperationName;
                    q.ProductCode = op.MainProductCode;
                    q.ProductName = op.MainProductName;
                    q.PlannedQuantity = op.PlannedQuantity;
                }
                if (q.IsInhouse)
                {
                    Employee employee = FindEmployee(q.EmployeeId);
                    q.FirstName = employee?.FirstName;
                    q.LastName = employee?.LastName;
                    q.WorkCenterName = Data.WorkCenters.FirstOrDefault(w => Same(w.Code, q.WorkCenterCode))?.Name;
                }
                else q.SupplierName = Data.Suppliers.FirstOrDefault(s => Same(s.Code, q.SupplierCode))?.Name;
                result.Add(q);
            }
            return result;
        }

        /// <summary>By the QC key "DocEntry-LineNum" (the operation's Code), or by the scanned id.</summary>
        public Operation GetOperationByIDQC(BLRequestContext ctx, string operationKey) => Describe(FindOperation(operationKey));

        public WorkCenter GetWorkCenterByWorkCenterCode(BLRequestContext ctx, string workCenterCode)
        {
            return Copy(Data.WorkCenters.FirstOrDefault(w => Same(w.Code, workCenterCode)));
        }

        /// <summary>The employee (by number or PDC id) when a booking or an in-house QC row says he worked on the operation.</summary>
        public Employee GetEmployeeDetailsForOperation(BLRequestContext ctx, string employeeID, string operationCode)
        {
            Operation op = FindOperation(operationCode);
            Employee employee = Data.Employees.FirstOrDefault(e => e.EmpNumber.ToString() == employeeID?.Trim() || Same(e.EmpPDCId, employeeID));
            if (op == null || employee == null) return null;
            bool worked = Data.Bookings.Any(b => b.EmployeeID == employee.EmpNumber && OnOperation(b, op))
                || Data.OperationsToQC.Any(q => q.IsInhouse && q.EmployeeId == employee.EmpNumber && Same(QCKey(q), op.Code));
            return worked ? Copy(employee) : null;
        }

        /// <summary>The supplier when a delivery or an outsourced QC row ties him to the operation.</summary>
        public BusinessPartner GetSupplierBySupplierCodeAndOperationID(BLRequestContext ctx, string supplierCode, string operationCode)
        {
            Operation op = FindOperation(operationCode);
            if (op == null) return null;
            bool tied = Data.Deliveries.Any(d => Same(d.SupplierCode, supplierCode) && Same(FindOperation(d.Operation)?.Code, op.Code))
                || Data.OperationsToQC.Any(q => !q.IsInhouse && Same(q.SupplierCode, supplierCode) && Same(QCKey(q), op.Code));
            return tied ? Copy(Data.Suppliers.FirstOrDefault(s => Same(s.Code, supplierCode))) : null;
        }

        public Delivery GetDeliveryByNumberSupplierCodeAndOperationID(BLRequestContext ctx, int deliveryDocNum, string operationCode, string supplierCode)
        {
            Operation op = FindOperation(operationCode);
            return Copy<Delivery>(Data.Deliveries.FirstOrDefault(d => d.DocNumber == deliveryDocNum && Same(d.SupplierCode, supplierCode)
                && op != null && Same(FindOperation(d.Operation)?.Code, op.Code)));
        }

        /// <summary>The operation's parameters as defined; entered values stay in the stored QC results.</summary>
        public List<OperationParameter> QueryOperationParameters(BLRequestContext ctx, string operationCode)
        {
            Operation op = FindOperation(operationCode);
            string key = op == null ? null : Data.QCParameters.Keys.FirstOrDefault(k => Same(k, op.Code));
            return key == null ? new List<OperationParameter>() : CopyAll(Data.QCParameters[key]);
        }

        /// <summary>The suppliers a delivery or an outsourced QC row ties to the operation.</summary>
        public List<BusinessPartner> QuerySuppliersForOperation(BLRequestContext ctx, string operationCode)
        {
            return Data.Suppliers.Select(s => GetSupplierBySupplierCodeAndOperationID(ctx, s.Code, operationCode)).Where(s => s != null).ToList();
        }

        public List<Delivery> QueryDeliveriesForOperationAndSupplier(BLRequestContext ctx, string operationCode, string supplierCode)
        {
            return Data.Deliveries.Select(d => GetDeliveryByNumberSupplierCodeAndOperationID(ctx, d.DocNumber, operationCode, supplierCode)).Where(d => d != null).ToList();
        }

        /// <summary>
        /// Total: the open quantity of the selection's QC rows; without one, what the employee booked
        /// (completed and rejected) on the operation and work center, or the delivered quantity.
        /// Ok and Rejected (with repairable) sum the stored checks.
        /// </summary>
        public QCQuantities GetQCQuantities(BLRequestContext ctx, string operationCode, string workCenterCode, int employeeID, string supplierCode, int deliveryDocNum)
        {
            Operation op = FindOperation(operationCode);
            string code = op?.Code;
            List<OperationToQC> rows = Data.OperationsToQC.Where(q => OfSelection(q, code, workCenterCode, employeeID, supplierCode, deliveryDocNum)).ToList();
            decimal total = rows.Count > 0 ? rows.Sum(q => q.OpenQuantity)
                : supplierCode == null ? Data.Bookings.Where(b => OnOperation(b, op) && Same(b.WorkCenterCode, workCenterCode) && b.EmployeeID == employeeID).Sum(b => b.CompletedQuantity + b.RejectedQuantity)
                : GetDeliveryByNumberSupplierCodeAndOperationID(ctx, deliveryDocNum, operationCode, supplierCode)?.Quantity ?? 0;
            List<QCResultEntry> checks = Data.QCResults.Where(r => OfSelection(r, code, workCenterCode, employeeID, supplierCode, deliveryDocNum)).ToList();
            return new QCQuantities
            {
                Total = total,
                Ok = checks.Where(r => r.Result == QCResult.Ok).Sum(r => r.Quantity),
                Rejected = checks.Where(r => r.Result != QCResult.Ok).Sum(r => r.Quantity),
            };
        }

        public void SaveQCResult(BLRequestContext ctx, int inspectorEmpNumber, string operationCode, string workCenterCode, int employeeID, string supplierCode, int deliveryDocNum, QCResult result, decimal quantity, List<OperationParameter> parameters)
        {
            Operation op = FindOperation(operationCode);
            DateTime now = BookingNow();
            Data.QCResults.Add(new QCResultEntry
            {
                Inspector = inspectorEmpNumber, Operation = op?.Code ?? operationCode, WorkCenter = workCenterCode, Employee = employeeID,
                Supplier = supplierCode, Delivery = deliveryDocNum, Result = result, Quantity = quantity, Date = now.Date, Time = now - now.Date,
                Parameters = CopyAll(parameters ?? new List<OperationParameter>()),
            });
        }
    }
}
