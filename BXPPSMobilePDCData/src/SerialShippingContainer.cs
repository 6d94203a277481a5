namespace BXPPSMobilePDCData
{
    public class SerialShippingContainer : ISimpleChooserItem
    {
        private string sscc;
        private int luid;
        public string SSCC
        {
            get => sscc;
            set => sscc = value;
        }
        /// <summary>
        /// Above 0 for an existing logistic unit.
        /// </summary>
        public int LUID
        {
            get => luid;
            set => luid = value;
        }
        public string UICode
        {
            get
            {
                return SSCC;
            }
        }
        public string UIName
        {
            get
            {
                // A LUID of 0 or below shows an empty name, so a new container displays only its
                // SSCC.
                return LUID > 0 ? LUID.ToString() : "";
            }
        }
    }
}
