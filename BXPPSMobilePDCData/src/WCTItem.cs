using System;

namespace BXPPSMobilePDCData
{
    /// <summary>
    /// A work-center ticket.
    /// </summary>
    public class WCTItem
    {
        private string workCenterCode;
        private string workCenterName;
        private string employeeFirstName;
        private string employeeLastName;
        /// <summary>
        /// Date and Time are stored separately, and no combined timestamp is kept.
        /// </summary>
        private DateTime date;
        private TimeSpan time;
        private string entryTypeDescription;
        private string comment;
        /// <summary>
        /// IsClosed is a plain flag, and UIState is not derived from it.
        /// </summary>
        private bool isClosed;
        /// <summary>
        /// The UI names below are set by callers and are never built here from the first and last
        /// names or from WorkCenterName.
        /// </summary>
        private string uiEmployeeName;
        private string uiWorkCenterName;
        private string uiState;
        private int number;
        private int employeeID;
        /// <summary>
        /// EntryTypeDescription is kept next to this code and is not looked up from it.
        /// </summary>
        private string entryTypeCode;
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
        public DateTime Date
        {
            get => date;
            set => date = value;
        }
        public TimeSpan Time
        {
            get => time;
            set => time = value;
        }
        public string EntryTypeDescription
        {
            get => entryTypeDescription;
            set => entryTypeDescription = value;
        }
        public string Comment
        {
            get => comment;
            set => comment = value;
        }
        public bool IsClosed
        {
            get => isClosed;
            set => isClosed = value;
        }
        public string UIEmployeeName
        {
            get => uiEmployeeName;
            set => uiEmployeeName = value;
        }
        public string UIWorkCenterName
        {
            get => uiWorkCenterName;
            set => uiWorkCenterName = value;
        }
        public string UIState
        {
            get => uiState;
            set => uiState = value;
        }
        /// <summary>
        /// Given by the server when the entry is first saved; 0 for a new one.
        /// </summary>
        public int Number
        {
            get => number;
            set => number = value;
        }
        public int EmployeeID
        {
            get => employeeID;
            set => employeeID = value;
        }
        public string EntryTypeCode
        {
            get => entryTypeCode;
            set => entryTypeCode = value;
        }
    }
}
