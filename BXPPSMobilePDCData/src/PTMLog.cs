using System;

namespace BXPPSMobilePDCData
{
    /// <summary>
    /// One day of an employee's PTM log.
    /// </summary>
    public class PTMLog
    {
        private DateTime date;
        private bool isWorkingDay;
        /// <summary>
        /// StartTime and EndTime are kept apart from Date, and nothing here requires EndTime to
        /// follow StartTime.
        /// </summary>
        private TimeSpan startTime;
        private TimeSpan endTime;
        private string infoText1;
        private string infoText2;
        /// <summary>
        /// UIDate and UIInterval are display text set by callers, not built from Date and the
        /// times.
        /// </summary>
        private string uiDate;
        private string uiInterval;
        public DateTime Date
        {
            get => date;
            set => date = value;
        }
        public bool IsWorkingDay
        {
            get => isWorkingDay;
            set => isWorkingDay = value;
        }
        public TimeSpan StartTime
        {
            get => startTime;
            set => startTime = value;
        }
        public TimeSpan EndTime
        {
            get => endTime;
            set => endTime = value;
        }
        public string InfoText1
        {
            get => infoText1;
            set => infoText1 = value;
        }
        public string InfoText2
        {
            get => infoText2;
            set => infoText2 = value;
        }
        public string UIDate
        {
            get => uiDate;
            set => uiDate = value;
        }
        public string UIInterval
        {
            get => uiInterval;
            set => uiInterval = value;
        }
    }
}
