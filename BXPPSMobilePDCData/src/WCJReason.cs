namespace BXPPSMobilePDCData
{
    /// <summary>
    /// A reason or an entry type of the work-center journal.
    /// </summary>
    public class WCJReason
    {
        private string code;
        private string name;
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
    }
}
