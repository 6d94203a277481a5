/*
 * Carries one material booking as mutable data: raw keys, names, quantity and employee details sit
 * beside a separate set of UI strings, and one computed flag, IsModifiable, derives editability
 * from the three status booleans. The UI values are stored on their own and never computed from
 * the raw fields, so whoever fills the object must keep both in step. System is imported for
 * TimeSpan and DateTime.
 */
using System;

namespace BXPPSMobilePDCData
{
    public class MaterialBooking
    {
        private string projectKey;
        private string projectNumber;
        private string projectName;
        private string activityKey;
        private string activityDescription;
        private string workKey;
        private string workDescription;
        private string bookingKey;
        /// <summary>
        /// Time of day and date are kept as separate values; nothing here combines them, and
        /// UIDateTime is set on its own.
        /// </summary>
        private TimeSpan bookingTime;
        private DateTime bookingDate;
        private string materialBookingCode;
        /// <summary>
        /// The three status flags default to false, so a newly created booking counts as modifiable
        /// until one of them is set.
        /// </summary>
        private bool isApproved;
        private bool isRejected;
        private bool isProcessed;
        /// <summary>
        /// Decimal amount with its unit in UoM; UIQuantity is a separate string and is not
        /// refreshed when this changes.
        /// </summary>
        private decimal quantity;
        private string itemCode;
        private string itemName;
        /// <summary>
        /// Defaults to 0 when not set; the name parts are stored alongside it rather than looked
        /// up.
        /// </summary>
        private int employeeID;
        private string employeeFirstName;
        private string employeeLastName;
        private string uoM;
        /// <summary>
        /// First of the display strings; each is a plain stored value, and no code here fills it
        /// from the other fields.
        /// </summary>
        private string uiState;
        private string uiDateTime;
        private string uiProject;
        private string uiActivity;
        private string uiWork;
        private string uiEmployee;
        private string uiQuantity;
        public string ProjectKey
        {
            get => projectKey;
            set => projectKey = value;
        }
        public string ProjectNumber
        {
            get => projectNumber;
            set => projectNumber = value;
        }
        public string ProjectName
        {
            get => projectName;
            set => projectName = value;
        }
        public string ActivityKey
        {
            get => activityKey;
            set => activityKey = value;
        }
        public string ActivityDescription
        {
            get => activityDescription;
            set => activityDescription = value;
        }
        public string WorkKey
        {
            get => workKey;
            set => workKey = value;
        }
        public string WorkDescription
        {
            get => workDescription;
            set => workDescription = value;
        }
        public string BookingKey
        {
            get => bookingKey;
            set => bookingKey = value;
        }
        public TimeSpan BookingTime
        {
            get => bookingTime;
            set => bookingTime = value;
        }
        public DateTime BookingDate
        {
            get => bookingDate;
            set => bookingDate = value;
        }
        public string MaterialBookingCode
        {
            get => materialBookingCode;
            set => materialBookingCode = value;
        }
        public bool IsApproved
        {
            get => isApproved;
            set => isApproved = value;
        }
        public bool IsRejected
        {
            get => isRejected;
            set => isRejected = value;
        }
        public bool IsProcessed
        {
            get => isProcessed;
            set => isProcessed = value;
        }
        public decimal Quantity
        {
            get => quantity;
            set => quantity = value;
        }
        public string ItemCode
        {
            get => itemCode;
            set => itemCode = value;
        }
        public string ItemName
        {
            get => itemName;
            set => itemName = value;
        }
        public int EmployeeID
        {
            get => employeeID;
            set => employeeID = value;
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
        public string UoM
        {
            get => uoM;
            set => uoM = value;
        }
        public string UIState
        {
            get => uiState;
            set => uiState = value;
        }
        public string UIDateTime
        {
            get => uiDateTime;
            set => uiDateTime = value;
        }
        public string UIProject
        {
            get => uiProject;
            set => uiProject = value;
        }
        public string UIActivity
        {
            get => uiActivity;
            set => uiActivity = value;
        }
        public string UIWork
        {
            get => uiWork;
            set => uiWork = value;
        }
        public string UIEmployee
        {
            get => uiEmployee;
            set => uiEmployee = value;
        }
        public string UIQuantity
        {
            get => uiQuantity;
            set => uiQuantity = value;
        }
        /// <summary>
        /// True only when all three flags are false; any one of them set locks the record. Example:
        /// IsApproved false, IsRejected false, IsProcessed true gives true &amp;&amp; true
        /// &amp;&amp; false, so false. It is evaluated on every read, so it reflects flag changes
        /// immediately.
        /// </summary>
        public bool IsModifiable
        {
            get
            {
                return !IsApproved && !IsRejected && !IsProcessed;
            }
        }
    }
}
