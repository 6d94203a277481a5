namespace BXPPSMobilePDCData
{
    /// <summary>
    /// Unlike WorkCenter and Reason, this class does not implement ISimpleChooserItem.
    /// </summary>
    public class WCTTicketType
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
