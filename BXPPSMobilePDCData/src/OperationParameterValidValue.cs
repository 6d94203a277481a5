namespace BXPPSMobilePDCData
{
    /// <summary>
    /// Key is what OperationParameter.Value stores, and Value is only the shown text.
    /// </summary>
    public class OperationParameterValidValue
    {
        private string key;
        private string value;
        public string Key
        {
            get => key;
            set => key = value;
        }
        public string Value
        {
            get => value;
            set => this.value = value;
        }
    }
}
