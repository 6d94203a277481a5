using System;

namespace BXPPSMobilePDCData
{
    /// <summary>
    /// A production order operation. Code is the server's key; ScannedOperationID is the id printed
    /// on the barcode, which the chooser shows as the code.
    /// </summary>
    public class Operation : ISimpleChooserItem
    {
        private string code;
        private string scannedOperationID;
        private string operationCode;
        private string operationName;
        private string mainProductCode;
        private string mainProductName;
        /// <summary>
        /// ProductionOrderDocEntry and ProductionOrderDocNum are separate numbers, and neither is
        /// derived from the other here.
        /// </summary>
        private int productionOrderDocEntry;
        private int productionOrderDocNum;
        private bool isPDCEnabled;
        private bool isOutsourced;
        private bool isPMXManagedWarehouse;
        private string feature;
        /// <summary>
        /// PreferredWorkCenter is plain text and is not checked against the terminal's WorkCenter.
        /// </summary>
        private string preferredWorkCenter;
        /// <summary>
        /// These are whole seconds, so a 90-minute setup is 5400.
        /// </summary>
        private int setupTimeInSeconds;
        private int jobTimeInSeconds;
        /// <summary>
        /// The last booking's day and time of day are kept apart, as in PDCBooking. Combine both to
        /// compare moments.
        /// </summary>
        private DateTime lastPDCBookingDate;
        private TimeSpan lastPDCBookingTime;
        private string lastPDCBookingWorkCenter;
        /// <summary>
        /// When unset, this holds the PDCPostingCodes value 0.
        /// </summary>
        private PDCPostingCodes lastPDCBookingCode;
        /// <summary>
        /// Each quantity is stored as received and none is computed from the others, so
        /// OpenQuantity need not equal PlannedQuantity minus CompletedQuantity.
        /// </summary>
        private decimal openQuantity;
        private decimal plannedQuantity;
        private decimal completedQuantity;
        private decimal rejectedQuantity;
        private DateTime dueDate;
        private string employeeFirstName;
        private string employeeLastName;
        /// <summary>
        /// EmployeeID and the two name fields are set independently, and nothing here keeps them in
        /// step.
        /// </summary>
        private int employeeID;
        private string prodOrderBatchNumber;
        private string prodOrderBatchNumber2;
        /// <summary>
        /// Dates that were never set read as DateTime.MinValue, and that includes
        /// ProdOrderBestBeforeDate.
        /// </summary>
        private DateTime prodOrderBestBeforeDate;
        public string Code
        {
            get => code;
            set => code = value;
        }
        public string ScannedOperationID
        {
            get => scannedOperationID;
            set => scannedOperationID = value;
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
        public string MainProductCode
        {
            get => mainProductCode;
            set => mainProductCode = value;
        }
        public string MainProductName
        {
            get => mainProductName;
            set => mainProductName = value;
        }
        public int ProductionOrderDocEntry
        {
            get => productionOrderDocEntry;
            set => productionOrderDocEntry = value;
        }
        public int ProductionOrderDocNum
        {
            get => productionOrderDocNum;
            set => productionOrderDocNum = value;
        }
        public bool IsPDCEnabled
        {
            get => isPDCEnabled;
            set => isPDCEnabled = value;
        }
        public bool IsOutsourced
        {
            get => isOutsourced;
            set => isOutsourced = value;
        }
        public bool IsPMXManagedWarehouse
        {
            get => isPMXManagedWarehouse;
            set => isPMXManagedWarehouse = value;
        }
        public string Feature
        {
            get => feature;
            set => feature = value;
        }
        public string PreferredWorkCenter
        {
            get => preferredWorkCenter;
            set => preferredWorkCenter = value;
        }
        public int SetupTimeInSeconds
        {
            get => setupTimeInSeconds;
            set => setupTimeInSeconds = value;
        }
        public int JobTimeInSeconds
        {
            get => jobTimeInSeconds;
            set => jobTimeInSeconds = value;
        }
        public DateTime LastPDCBookingDate
        {
            get => lastPDCBookingDate;
            set => lastPDCBookingDate = value;
        }
        public TimeSpan LastPDCBookingTime
        {
            get => lastPDCBookingTime;
            set => lastPDCBookingTime = value;
        }
        public string LastPDCBookingWorkCenter
        {
            get => lastPDCBookingWorkCenter;
            set => lastPDCBookingWorkCenter = value;
        }
        public PDCPostingCodes LastPDCBookingCode
        {
            get => lastPDCBookingCode;
            set => lastPDCBookingCode = value;
        }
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
        public decimal CompletedQuantity
        {
            get => completedQuantity;
            set => completedQuantity = value;
        }
        public decimal RejectedQuantity
        {
            get => rejectedQuantity;
            set => rejectedQuantity = value;
        }
        public DateTime DueDate
        {
            get => dueDate;
            set => dueDate = value;
        }
        public string EmployeeFirstName
        {
            get => employeeFirstName;
            set => employeeFirstName = value;
        }
        public string EmployeeLastName
        {
            get => employeeLastName;
            set => employeeLastName = value;
        }
        public int EmployeeID
        {
            get => employeeID;
            set => employeeID = value;
        }
        public string ProdOrderBatchNumber
        {
            get => prodOrderBatchNumber;
            set => prodOrderBatchNumber = value;
        }
        public string ProdOrderBatchNumber2
        {
            get => prodOrderBatchNumber2;
            set => prodOrderBatchNumber2 = value;
        }
        public DateTime ProdOrderBestBeforeDate
        {
            get => prodOrderBestBeforeDate;
            set => prodOrderBestBeforeDate = value;
        }
        public string UICode
        {
            get
            {
                // The chooser shows the barcode id, but bookings point at the operation through
                // Code, held in PDCBooking.ProductionOrderOperationID.
                return ScannedOperationID;
            }
        }
        public string UIName
        {
            get
            {
                // This is read-only here, unlike Delivery and Employee, where the client sets
                // UIName. It always follows OperationName.
                return OperationName;
            }
        }
    }
}
