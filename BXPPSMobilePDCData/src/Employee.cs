namespace BXPPSMobilePDCData
{
    /// <summary>
    /// A chooser item. UICode prefers the display id, and UIName stays null until the client sets
    /// it.
    /// </summary>
    public class Employee : ISimpleChooserItem
    {
        private int empNumber;
        private string empPDCId;
        private string firstName;
        private string lastName;
        private string uiName;
        private bool canUsePDCTerminal;
        private bool canUsePTMTerminal;
        private bool canUseQCTerminal;
        private bool canApproveJobs;
        private int maximumParallelOperations;
        public int EmpNumber
        {
            get => empNumber;
            set => empNumber = value;
        }
        /// <summary>
        /// Display id; when empty, the employee number stands in.
        /// </summary>
        public string EmpPDCId
        {
            get => empPDCId;
            set => empPDCId = value;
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
        /// <summary>
        /// Filled by the client for the chooser.
        /// </summary>
        public string UIName
        {
            get => uiName;
            set => uiName = value;
        }
        /// <summary>
        /// Each right is its own flag and none implies another. All four start false.
        /// </summary>
        public bool CanUsePDCTerminal
        {
            get => canUsePDCTerminal;
            set => canUsePDCTerminal = value;
        }
        public bool CanUsePTMTerminal
        {
            get => canUsePTMTerminal;
            set => canUsePTMTerminal = value;
        }
        public bool CanUseQCTerminal
        {
            get => canUseQCTerminal;
            set => canUseQCTerminal = value;
        }
        public bool CanApproveJobs
        {
            get => canApproveJobs;
            set => canApproveJobs = value;
        }
        /// <summary>
        /// A value of 1 or more limits the operations the employee may run at once.
        /// </summary>
        public int MaximumParallelOperations
        {
            get => maximumParallelOperations;
            set => maximumParallelOperations = value;
        }
        public string UICode
        {
            get
            {
                // Null and "" both fall back to the number, so EmpNumber 42 with no id gives "42",
                // while id "A7" gives "A7". An id made only of spaces is kept as it is.
                return string.IsNullOrEmpty(EmpPDCId) ? EmpNumber.ToString() : EmpPDCId;
            }
        }
    }
}
