namespace BXPPSMobilePDCData
{
    /// <summary>
    /// A server answer to a check: Error refuses, Warning asks for confirmation, Result true
    /// passes.
    /// </summary>
    public class Response
    {
        private bool result;
        private string error;
        private string warning;
        private int brokenOperations;
        public bool Result
        {
            get => result;
            set => result = value;
        }
        public string Error
        {
            get => error;
            set => error = value;
        }
        public string Warning
        {
            get => warning;
            set => warning = value;
        }
        public int BrokenOperations
        {
            get => brokenOperations;
            set => brokenOperations = value;
        }
    }
}
