using System;

namespace BXPPSMobilePDCData
{
    /// <summary>
    /// A clock-in or clock-out of personal time management.
    /// </summary>
    public class PTMRecord
    {
        private int employeeID;
        private bool action;
        private DateTime date;
        private TimeSpan time;
        private string reasonCode;
        private string reasonName;
        public int EmployeeID
        {
            get => employeeID;
            set => employeeID = value;
        }
        /// <summary>
        /// True for a login (clock in), false for a logout.
        /// </summary>
        public bool Action
        {
            get => action;
            set => action = value;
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
        public string ReasonCode
        {
            get => reasonCode;
            set => reasonCode = value;
        }
        public string ReasonName
        {
            get => reasonName;
            set => reasonName = value;
        }
    }
}
