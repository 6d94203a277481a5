namespace BXPPSMobilePDCData
{
    /// <summary>
    /// A row of the material serial and batch number pickers.
    /// </summary>
    public class SerialBatchItem
    {
        private string number;
        private string parent;
        private string warehouse;
        /// <summary>
        /// This is a string here, unlike the int BinLocation on PDCMaterial and PDCProduct.
        /// </summary>
        private string binLocation;
        private decimal availableQuantity;
        /// <summary>
        /// Nothing here keeps SelectedQuantity between zero and AvailableQuantity.
        /// </summary>
        private decimal selectedQuantity;
        /// <summary>
        /// The UI_ quantities below are set by callers and are never computed from
        /// AvailableQuantity or SelectedQuantity.
        /// </summary>
        private decimal ui_TotalQuantity;
        private decimal ui_WholeQuantity;
        private decimal ui_AvailableQuantity;
        public string Number
        {
            get => number;
            set => number = value;
        }
        public string Parent
        {
            get => parent;
            set => parent = value;
        }
        public string Warehouse
        {
            get => warehouse;
            set => warehouse = value;
        }
        public string BinLocation
        {
            get => binLocation;
            set => binLocation = value;
        }
        public decimal AvailableQuantity
        {
            get => availableQuantity;
            set => availableQuantity = value;
        }
        public decimal SelectedQuantity
        {
            get => selectedQuantity;
            set => selectedQuantity = value;
        }
        public decimal UI_TotalQuantity
        {
            get => ui_TotalQuantity;
            set => ui_TotalQuantity = value;
        }
        public decimal UI_WholeQuantity
        {
            get => ui_WholeQuantity;
            set => ui_WholeQuantity = value;
        }
        public decimal UI_AvailableQuantity
        {
            get => ui_AvailableQuantity;
            set => ui_AvailableQuantity = value;
        }
    }
}
