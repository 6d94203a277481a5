namespace BXPPSMobilePDCData
{
    public class Reason : ISimpleChooserItem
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
        /// <summary>
        /// UICode and UIName only mirror Code and Name for ISimpleChooserItem, so they are
        /// read-only.
        /// </summary>
        public string UICode
        {
            get
            {
                return Code;
            }
        }
        public string UIName
        {
            get
            {
                return Name;
            }
        }
    }
}
