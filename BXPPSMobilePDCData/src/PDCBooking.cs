using System;
using System.Collections.Generic;

namespace BXPPSMobilePDCData
{
    /// <summary>
    /// One PDC booking: posting code, quantities, durations, and the materials and products booked
    /// with it.
    /// </summary>
    public class PDCBooking
    {
        /// <summary>
        /// New codes come back in the Value of CreatePDCBookings, in the order the bookings were
        /// sent.
        /// </summary>
        private string code;
        private string name;
        private bool isNew;
        /// <summary>
        /// Acceptance and rejection are two separate flags, and nothing here stops them both being
        /// true or both being false.
        /// </summary>
        private bool approvalAccepted;
        private bool approvalRejected;
        private bool processed;
        private bool isJobCompleted;
        private bool isPmxManagedWarehouse;
        private decimal completedQuantity;
        private decimal rejectedQuantity;
        private decimal machineDuration;
        private decimal personDuration;
        private int employeeID;
        private DateTime date;
        private TimeSpan time;
        /// <summary>
        /// Materials and ByProducts start as empty lists, so adding to them works at once. The
        /// setters accept null, which removes that guarantee.
        /// </summary>
        private List<PDCMaterial> materials = new List<PDCMaterial>();
        private List<PDCProduct> byProducts = new List<PDCProduct>();
        /// <summary>
        /// MainProduct starts null, unlike the two lists above.
        /// </summary>
        private PDCProduct mainProduct;
        private string operationCode;
        private string operationName;
        private string productCode;
        private string productName;
        private string scannedOperationID;
        private int productionOrderDocEntry;
        private int productionOrderDocNum;
        private string productionOrderOperationID;
        private PDCPostingCodes pdcBookingCode;
        private string workCenterCode;
        private string comment;
        /// <summary>
        /// BinLocation is 0 when no bin location is set.
        /// </summary>
        private int binLocation;
        private string binLocationName;
        /// <summary>
        /// CoWorkerIDs starts null, unlike Materials and ByProducts. NumberOfCoWorkers is not
        /// derived from its count, so the two can disagree, e.g. three ids with a count of 0.
        /// </summary>
        private List<int> coWorkerIDs;
        private int numberOfCoWorkers;
        private string employeeNameFirst;
        private string employeeNameLast;
        private string inventoryProcessError;
        /// <summary>
        /// These are display strings only. They start null and are not refreshed when the data
        /// fields change.
        /// </summary>
        private string uiDateTime;
        private string uiOperationInfo;
        private string uiProductionOrderInfo;
        private string uiQuantity;
        private string uiState;
        private string uiEmployeeName;
        private string uipdcBookingCode;
        public string Code
        {
            get => code;
            set => code = value;
        }
        public string Name
        {
            get => name;
            set => name = value;
        }
        public bool IsNew
        {
            get => isNew;
            set => isNew = value;
        }
        public bool ApprovalAccepted
        {
            get => approvalAccepted;
            set => approvalAccepted = value;
        }
        public bool ApprovalRejected
        {
            get => approvalRejected;
            set => approvalRejected = value;
        }
        public bool Processed
        {
            get => processed;
            set => processed = value;
        }
        public bool IsJobCompleted
        {
            get => isJobCompleted;
            set => isJobCompleted = value;
        }
        public bool IsPmxManagedWarehouse
        {
            get => isPmxManagedWarehouse;
            set => isPmxManagedWarehouse = value;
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
        /// <summary>
        /// Durations are in seconds.
        /// </summary>
        public decimal MachineDuration
        {
            get => machineDuration;
            set => machineDuration = value;
        }
        /// <summary>
        /// This is also in seconds and allows fractions, so 2 minutes 30 seconds is 150.
        /// </summary>
        public decimal PersonDuration
        {
            get => personDuration;
            set => personDuration = value;
        }
        public int EmployeeID
        {
            get => employeeID;
            set => employeeID = value;
        }
        /// <summary>
        /// The moment of the booking is Date plus Time.
        /// </summary>
        public DateTime Date
        {
            get => date;
            set => date = value;
        }
        /// <summary>
        /// Time is the time of day. If Date also carries a time part, adding them counts it twice,
        /// e.g. 08:00 plus 08:00 gives 16:00.
        /// </summary>
        public TimeSpan Time
        {
            get => time;
            set => time = value;
        }
        public List<PDCMaterial> Materials
        {
            get => materials;
            set => materials = value;
        }
        public List<PDCProduct> ByProducts
        {
            get => byProducts;
            set => byProducts = value;
        }
        public PDCProduct MainProduct
        {
            get => mainProduct;
            set => mainProduct = value;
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
        /// This is the barcode id, as in Operation.ScannedOperationID. QueryLastStartJobPDCBooking
        /// takes ProductionOrderOperationID instead.
        /// </summary>
        public string ScannedOperationID
        {
            get => scannedOperationID;
            set => scannedOperationID = value;
        }
        /// <summary>
        /// ProductionOrderDocEntry and ProductionOrderDocNum are separate numbers, and neither is
        /// derived from the other here.
        /// </summary>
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
        /// <summary>
        /// Operation.Code of the booked operation.
        /// </summary>
        public string ProductionOrderOperationID
        {
            get => productionOrderOperationID;
            set => productionOrderOperationID = value;
        }
        /// <summary>
        /// The posting code is an enum. UIPDCBookingCode is separate display text and does not
        /// follow it.
        /// </summary>
        public PDCPostingCodes PDCBookingCode
        {
            get => pdcBookingCode;
            set => pdcBookingCode = value;
        }
        public string WorkCenterCode
        {
            get => workCenterCode;
            set => workCenterCode = value;
        }
        public string Comment
        {
            get => comment;
            set => comment = value;
        }
        /// <summary>
        /// InternalNumber of the bin location.
        /// </summary>
        public int BinLocation
        {
            get => binLocation;
            set => binLocation = value;
        }
        public string BinLocationName
        {
            get => binLocationName;
            set => binLocationName = value;
        }
        public List<int> CoWorkerIDs
        {
            get => coWorkerIDs;
            set => coWorkerIDs = value;
        }
        public int NumberOfCoWorkers
        {
            get => numberOfCoWorkers;
            set => numberOfCoWorkers = value;
        }
        /// <summary>
        /// The names are set independently of EmployeeID, and nothing here keeps them in step.
        /// </summary>
        public string EmployeeNameFirst
        {
            get => employeeNameFirst;
            set => employeeNameFirst = value;
        }
        public string EmployeeNameLast
        {
            get => employeeNameLast;
            set => employeeNameLast = value;
        }
        public string InventoryProcessError
        {
            get => inventoryProcessError;
            set => inventoryProcessError = value;
        }
        public string UIDateTime
        {
            get => uiDateTime;
            set => uiDateTime = value;
        }
        public string UIOperationInfo
        {
            get => uiOperationInfo;
            set => uiOperationInfo = value;
        }
        public string UIProductionOrderInfo
        {
            get => uiProductionOrderInfo;
            set => uiProductionOrderInfo = value;
        }
        public string UIQuantity
        {
            get => uiQuantity;
            set => uiQuantity = value;
        }
        public string UIState
        {
            get => uiState;
            set => uiState = value;
        }
        public string UIEmployeeName
        {
            get => uiEmployeeName;
            set => uiEmployeeName = value;
        }
        public string UIPDCBookingCode
        {
            get => uipdcBookingCode;
            set => uipdcBookingCode = value;
        }
    }
}
