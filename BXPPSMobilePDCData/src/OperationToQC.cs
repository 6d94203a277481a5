/*
 * Carries one operation waiting for quality control as a row of plain fields: production order
 * references, operation and product, open and planned quantities, document date and time, and
 * either work center and employee or supplier and delivery. The QC Menu screen reports a chosen
 * row through OnOperationSelected. Every property reads and writes its backing field with no check
 * or conversion. Unset members therefore keep their defaults: 0, null, false, DateTime.MinValue
 * and TimeSpan.Zero.
 */
using System;

namespace BXPPSMobilePDCData
{
    /// <summary>
    /// An operation waiting for QC: in-house with work center and employee, or outsourced with
    /// supplier and delivery.
    /// </summary>
    public class OperationToQC
    {
        /// <summary>
        /// The flag is stored on its own. Setting it neither clears nor checks the
        /// work-center/employee or supplier/delivery fields, so whoever builds the row must fill
        /// them to match.
        /// </summary>
        private bool isInhouse;
        /// <summary>
        /// ProductionOrderDocEntry and ProductionOrderDocNum are set separately, and nothing here
        /// keeps them consistent with each other.
        /// </summary>
        private int productionOrderDocEntry;
        private int productionOrderOperationLineNum;
        private int productionOrderDocNum;
        private string operationCode;
        private string operationName;
        private string productCode;
        private string productName;
        private decimal openQuantity;
        private decimal plannedQuantity;
        /// <summary>
        /// Date and time of day are two separate fields that this class never combines or
        /// validates.
        /// </summary>
        private DateTime docDate;
        private TimeSpan docTime;
        /// <summary>
        /// These fields have the same names and types as the workCenterCode, employeeID,
        /// supplierCode and deliveryDocNum parameters of GetQCQuantities and SaveQCResult, which
        /// identify a QC selection.
        /// </summary>
        private string workCenterCode;
        private string workCenterName;
        private int employeeId;
        private string firstName;
        private string lastName;
        private string supplierCode;
        private string supplierName;
        private int deliveryDocNum;
        /// <summary>
        /// The UI* strings are display text set on their own. Changing a quantity, date or name
        /// does not update them, so whoever changes a source field must also refresh the matching
        /// text.
        /// </summary>
        private string uiProductInfo;
        private string uiEmployeeDeliveryDocNum;
        private string uiWaitingTime;
        private string uiProdOrderInfo;
        private string uiQuantityInfo;
        private string uiWorkCenterSupplierInfo;
        private string uiOperationInfo;
        private string uiDocDateTime;
        private string uiType;
        public bool IsInhouse
        {
            get => isInhouse;
            set => isInhouse = value;
        }
        public int ProductionOrderDocEntry
        {
            get => productionOrderDocEntry;
            set => productionOrderDocEntry = value;
        }
        public int ProductionOrderOperationLineNum
        {
            get => productionOrderOperationLineNum;
            set => productionOrderOperationLineNum = value;
        }
        public int ProductionOrderDocNum
        {
            get => productionOrderDocNum;
            set => productionOrderDocNum = value;
        }
        public string OperationCode
        {
            get => operationCode;
            set => operationCode = value;
        }
        public string OperationName
        {
            get => operationName;
            set => operationName = value;
        }
        public string ProductCode
        {
            get => productCode;
            set => productCode = value;
        }
        public string ProductName
        {
            get => productName;
            set => productName = value;
        }
        /// <summary>
        /// No rule ties OpenQuantity to PlannedQuantity. Either may be zero, negative or larger
        /// than the other, exactly as set.
        /// </summary>
        public decimal OpenQuantity
        {
            get => openQuantity;
            set => openQuantity = value;
        }
        public decimal PlannedQuantity
        {
            get => plannedQuantity;
            set => plannedQuantity = value;
        }
        public DateTime DocDate
        {
            get => docDate;
            set => docDate = value;
        }
        public TimeSpan DocTime
        {
            get => docTime;
            set => docTime = value;
        }
        public string WorkCenterCode
        {
            get => workCenterCode;
            set => workCenterCode = value;
        }
        public string WorkCenterName
        {
            get => workCenterName;
            set => workCenterName = value;
        }
        /// <summary>
        /// EmployeeId is an int, so an unset employee reads as 0 rather than null.
        /// </summary>
        public int EmployeeId
        {
            get => employeeId;
            set => employeeId = value;
        }
        public string FirstName
        {
            get => firstName;
            set => firstName = value;
        }
        public string LastName
        {
            get => lastName;
            set => lastName = value;
        }
        public string SupplierCode
        {
            get => supplierCode;
            set => supplierCode = value;
        }
        public string SupplierName
        {
            get => supplierName;
            set => supplierName = value;
        }
        public int DeliveryDocNum
        {
            get => deliveryDocNum;
            set => deliveryDocNum = value;
        }
        public string UIProductInfo
        {
            get => uiProductInfo;
            set => uiProductInfo = value;
        }
        public string UIEmployeeDeliveryDocNum
        {
            get => uiEmployeeDeliveryDocNum;
            set => uiEmployeeDeliveryDocNum = value;
        }
        public string UIWaitingTime
        {
            get => uiWaitingTime;
            set => uiWaitingTime = value;
        }
        public string UIProdOrderInfo
        {
            get => uiProdOrderInfo;
            set => uiProdOrderInfo = value;
        }
        public string UIQuantityInfo
        {
            get => uiQuantityInfo;
            set => uiQuantityInfo = value;
        }
        public string UIWorkCenterSupplierInfo
        {
            get => uiWorkCenterSupplierInfo;
            set => uiWorkCenterSupplierInfo = value;
        }
        public string UIOperationInfo
        {
            get => uiOperationInfo;
            set => uiOperationInfo = value;
        }
        public string UIDocDateTime
        {
            get => uiDocDateTime;
            set => uiDocDateTime = value;
        }
        public string UIType
        {
            get => uiType;
            set => uiType = value;
        }
    }
}
