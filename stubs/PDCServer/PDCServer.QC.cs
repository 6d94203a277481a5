// Stand-in for the business server, which can't be had: quality control.
using System.Collections.Generic;
using System.Linq;
using BLServicesBaseInterfaces;
using BXPPSMobilePDCData;

namespace PDCServer
{
    public partial class PDCServer
    {
        internal static string QCKey(OperationToQC q) => q.ProductionOrderDocEntry + "-" + q.ProductionOrderOperationLineNum;

        /// <summary>The seeded QC rows, completed from the operation, employee, work center and supplier they name.</summary>
        public List<OperationToQC> QueryOperationsToQC(BLRequestContext ctx)
        {
            List<OperationToQC> result = new List<OperationToQC>();
            foreach (OperationToQC row in Data.OperationsToQC)
            {
                OperationToQC q = Copy(row);
                Operation op = FindOperation(QCKey(q));
                if (op != null)
                {
                    q.ProductionOrderDocNum = op.ProductionOrderDocNum;
                    q.OperationCode = op.OperationCode;
                    q.OperationName = op.OperationName;
                    q.ProductCode = op.MainProductCode;
                    q.ProductName = op.MainProductName;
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

        /// <summary>The operation's parameters with their stored values.</summary>
        public List<OperationParameter> QueryOperationParameters(BLRequestContext ctx, string operationCode)
        {
            Operation op = FindOperation(operationCode);
            string key = op == null ? null : Data.QCParameters.Keys.FirstOrDefault(k => Same(k, op.Code));
            return key == null ? new List<OperationParameter>() : CopyAll(Data.QCParameters[key]);
        }
    }
}
