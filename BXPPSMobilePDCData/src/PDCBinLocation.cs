namespace BXPPSMobilePDCData
{
    /// <summary>
    /// A bin location with the quantity booked to it.
    /// </summary>
    public class PDCBinLocation
    {
        private int binLocation;
        private string binLocationName;
        private bool isQuantityRejected;
        private decimal quantity;
        /// <summary>
        /// Quantity is not checked against UI_AvailableQuantity here, so 12 can be set against an
        /// available 10.
        /// </summary>
        private decimal ui_AvailableQuantity;
        /// <summary>
        /// InternalNumber of the bin location.
        /// </summary>
        public int BinLocation
        {
            get => binLocation;
            set => binLocation = value;
        }
        public string BinLocationName
        {
            get => binLocationName;
            set => binLocationName = value;
        }
        public bool IsQuantityRejected
        {
            get => isQuantityRejected;
            set => isQuantityRejected = value;
        }
        public decimal Quantity
        {
            get => quantity;
            set => quantity = value;
        }
        public decimal UI_AvailableQuantity
        {
            get => ui_AvailableQuantity;
            set => ui_AvailableQuantity = value;
        }
    }
}
