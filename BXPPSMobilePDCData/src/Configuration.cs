namespace BXPPSMobilePDCData
{
    /// <summary>
    /// The server's global settings for modules, screens and PTM.
    /// </summary>
    public class Configuration
    {
        /// <summary>
        /// Every flag here defaults to false and every number to 0 until assigned.
        /// </summary>
        private bool legacyModeEnabled;
        /// <summary>
        /// There is one switch per module (PDC, PTM, QC, WM, WCJ, WCT), and each is read
        /// independently.
        /// </summary>
        private bool pdcEnabled;
        private bool ptmEnabled;
        private bool qcEnabled;
        private bool wmEnabled;
        private bool wcjEnabled;
        private bool wctEnabled;
        private bool loginTextIsPasswordProtected;
        /// <summary>
        /// This is null until assigned.
        /// </summary>
        private string employeeCodeField;
        private bool setupBookingsEnabled;
        private bool enforcePlannedSetups;
        private bool pdcLogoutAfterBooking;
        /// <summary>
        /// This is a plain int with no range check in this class.
        /// </summary>
        private int maximumNumberOfCoWorkersOnPDCStartJobScreen;
        private bool pdcSkipProductSerialBatchQuantitiesScreen;
        private bool pdcSkipByProductQuantitiesScreen;
        private bool pdcSkipMaterialQuantitiesScreen;
        private bool pdcPreFillPlannedMaterialQuantities;
        private bool pdcPreFillPlannedByProductQuantities;
        private bool enablePDCBatchAttributes;
        /// <summary>
        /// This is independent of enablePDCBatchAttributes here, and no combination of the two is
        /// checked.
        /// </summary>
        private bool updateablePDCBatchAttributes;
        private bool ptmReasonMandatoryOnLogout;
        private bool ptmDisableLeaveOnPendingOperations;
        private bool ptmEnforceInOutBookings;
        /// <summary>
        /// This is only the switch. The interval and duration below keep their values even when it
        /// is false.
        /// </summary>
        private bool ptmEnableAutomaticEntryCorrection;
        /// <summary>
        /// The interval and duration are separate minute counts, for example 15 and 60, and nothing
        /// here relates or validates them.
        /// </summary>
        private int ptmAutomaticEntryCorrectionInterval;
        private int ptmAutomaticEntryCorrectionDuration;
        public bool LegacyModeEnabled
        {
            get => legacyModeEnabled;
            set => legacyModeEnabled = value;
        }
        public bool PDCEnabled
        {
            get => pdcEnabled;
            set => pdcEnabled = value;
        }
        public bool PTMEnabled
        {
            get => ptmEnabled;
            set => ptmEnabled = value;
        }
        public bool QCEnabled
        {
            get => qcEnabled;
            set => qcEnabled = value;
        }
        public bool WMEnabled
        {
            get => wmEnabled;
            set => wmEnabled = value;
        }
        public bool WCJEnabled
        {
            get => wcjEnabled;
            set => wcjEnabled = value;
        }
        public bool WCTEnabled
        {
            get => wctEnabled;
            set => wctEnabled = value;
        }
        public bool LoginTextIsPasswordProtected
        {
            get => loginTextIsPasswordProtected;
            set => loginTextIsPasswordProtected = value;
        }
        /// <summary>
        /// When set, scanned employee ids are looked up in this field.
        /// </summary>
        public string EmployeeCodeField
        {
            get => employeeCodeField;
            set => employeeCodeField = value;
        }
        public bool SetupBookingsEnabled
        {
            get => setupBookingsEnabled;
            set => setupBookingsEnabled = value;
        }
        public bool EnforcePlannedSetups
        {
            get => enforcePlannedSetups;
            set => enforcePlannedSetups = value;
        }
        public bool PDCLogoutAfterBooking
        {
            get => pdcLogoutAfterBooking;
            set => pdcLogoutAfterBooking = value;
        }
        public int MaximumNumberOfCoWorkersOnPDCStartJobScreen
        {
            get => maximumNumberOfCoWorkersOnPDCStartJobScreen;
            set => maximumNumberOfCoWorkersOnPDCStartJobScreen = value;
        }
        public bool PDCSkipProductSerialBatchQuantitiesScreen
        {
            get => pdcSkipProductSerialBatchQuantitiesScreen;
            set => pdcSkipProductSerialBatchQuantitiesScreen = value;
        }
        public bool PDCSkipByProductQuantitiesScreen
        {
            get => pdcSkipByProductQuantitiesScreen;
            set => pdcSkipByProductQuantitiesScreen = value;
        }
        public bool PDCSkipMaterialQuantitiesScreen
        {
            get => pdcSkipMaterialQuantitiesScreen;
            set => pdcSkipMaterialQuantitiesScreen = value;
        }
        public bool PDCPreFillPlannedMaterialQuantities
        {
            get => pdcPreFillPlannedMaterialQuantities;
            set => pdcPreFillPlannedMaterialQuantities = value;
        }
        public bool PDCPreFillPlannedByProductQuantities
        {
            get => pdcPreFillPlannedByProductQuantities;
            set => pdcPreFillPlannedByProductQuantities = value;
        }
        public bool EnablePDCBatchAttributes
        {
            get => enablePDCBatchAttributes;
            set => enablePDCBatchAttributes = value;
        }
        public bool UpdateablePDCBatchAttributes
        {
            get => updateablePDCBatchAttributes;
            set => updateablePDCBatchAttributes = value;
        }
        public bool PTMReasonMandatoryOnLogout
        {
            get => ptmReasonMandatoryOnLogout;
            set => ptmReasonMandatoryOnLogout = value;
        }
        public bool PTMDisableLeaveOnPendingOperations
        {
            get => ptmDisableLeaveOnPendingOperations;
            set => ptmDisableLeaveOnPendingOperations = value;
        }
        public bool PTMEnforceInOutBookings
        {
            get => ptmEnforceInOutBookings;
            set => ptmEnforceInOutBookings = value;
        }
        public bool PTMEnableAutomaticEntryCorrection
        {
            get => ptmEnableAutomaticEntryCorrection;
            set => ptmEnableAutomaticEntryCorrection = value;
        }
        /// <summary>
        /// In minutes.
        /// </summary>
        public int PTMAutomaticEntryCorrectionInterval
        {
            get => ptmAutomaticEntryCorrectionInterval;
            set => ptmAutomaticEntryCorrectionInterval = value;
        }
        /// <summary>
        /// In minutes.
        /// </summary>
        public int PTMAutomaticEntryCorrectionDuration
        {
            get => ptmAutomaticEntryCorrectionDuration;
            set => ptmAutomaticEntryCorrectionDuration = value;
        }
    }
}
