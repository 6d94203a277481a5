namespace BXPPSMobilePDCData
{
    public class BinLocation : ISimpleChooserItem
    {
        private string binLocationCode;
        private string warehouseCode;
        private int internalNumber;
        public string BinLocationCode
        {
            get => binLocationCode;
            set => binLocationCode = value;
        }
        public string WarehouseCode
        {
            get => warehouseCode;
            set => warehouseCode = value;
        }
        public int InternalNumber
        {
            get => internalNumber;
            set => internalNumber = value;
        }
        /// <summary>
        /// The chooser shows the bin code as the code. InternalNumber is never displayed.
        /// </summary>
        public string UICode
        {
            get
            {
                return BinLocationCode;
            }
        }
        /// <summary>
        /// The warehouse code fills the name column, since a bin location has no name field.
        /// </summary>
        public string UIName
        {
            get
            {
                return WarehouseCode;
            }
        }
    }
}
