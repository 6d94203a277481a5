using System;

namespace BXPPSMobilePDCData
{
    /// <summary>
    /// A work-center journal entry.
    /// </summary>
    public class WCJItem
    {
        private string workCenterCode;
        private string workCenterName;
        private string employeeFirstName;
        private string employeeLastName;
        private DateTime date;
        private TimeSpan time;
        private string reasonDescription;
        private string entryTypeDescription;
        private string comment;
        private bool isClosed;
        private string uiEmployeeName;
        private string uiWorkCenterName;
        private string uiState;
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
        public string ReasonDescription
        {
            get => reasonDescription;
            set => reasonDescription = value;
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
    }
}
