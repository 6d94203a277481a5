namespace BXPPSMobilePDCData
{
    /// <summary>
    /// Settings of one terminal.
    /// </summary>
    public class ExtendedTerminalConfiguration
    {
        /// <summary>
        /// The server builds this for an employee and a terminal through
        /// GetExtendedTerminalConfiguration, so two employees on one terminal may get different
        /// settings.
        /// </summary>
        private string workCenter;
        private bool operationSelectFromList;
        private bool workCenterModification;
        private bool outsourcedOperations;
        private bool simpleJobCompletion;
        private bool simpleJobCompletionOnly;
        private bool zeroByProductQuantity;
        /// <summary>
        /// The terminal's fixed work center.
        /// </summary>
        public string WorkCenter
        {
            get => workCenter;
            set => workCenter = value;
        }
        public bool OperationSelectFromList
        {
            get => operationSelectFromList;
            set => operationSelectFromList = value;
        }
        public bool WorkCenterModification
        {
            get => workCenterModification;
            set => workCenterModification = value;
        }
        public bool OutsourcedOperations
        {
            get => outsourcedOperations;
            set => outsourcedOperations = value;
        }
        public bool SimpleJobCompletion
        {
            get => simpleJobCompletion;
            set => simpleJobCompletion = value;
        }
        /// <summary>
        /// Nothing here ties this flag to SimpleJobCompletion. They are separate flags, and either
        /// can be true alone.
        /// </summary>
        public bool SimpleJobCompletionOnly
        {
            get => simpleJobCompletionOnly;
            set => simpleJobCompletionOnly = value;
        }
        public bool ZeroByProductQuantity
        {
            get => zeroByProductQuantity;
            set => zeroByProductQuantity = value;
        }
    }
}
