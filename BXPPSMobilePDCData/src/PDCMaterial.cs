/*
 * Describes one material line of a booking: item, unit, warehouse, planned and booked quantity, a
 * single bin, and lists of bins and serial/batch numbers, plus display strings. All properties are
 * plain field accessors with no validation or derived values. Keeping the quantities, the bin
 * fields and the lists consistent is left to the code that fills them.
 */
using System.Collections.Generic;

namespace BXPPSMobilePDCData
{
    /// <summary>
    /// A material line of a PDC booking.
    /// </summary>
    public class PDCMaterial
    {
        private string itemCode;
        private string itemName;
        private string inventoryUoM;
        private string warehouseCode;
        /// <summary>
        /// Quantity may differ from PlannedQuantity in either direction, and no check is made.
        /// </summary>
        private decimal plannedQuantity;
        private decimal quantity;
        /// <summary>
        /// BinLocation and BinLocationName are stored separately; setting one neither looks up nor
        /// changes the other.
        /// </summary>
        private int binLocation;
        private string binLocationName;
        /// <summary>
        /// Both lists start empty, so a new line never exposes a null list unless a setter is
        /// handed null. The setters store the given list itself, so later changes made by the
        /// caller show up here.
        /// </summary>
        private List<PDCBinLocation> binLocations = new List<PDCBinLocation>();
        private List<PDCSerialBatch> serialBatchNumbers = new List<PDCSerialBatch>();
        /// <summary>
        /// Display strings are not recomputed from Quantity, PlannedQuantity or the warehouse and
        /// bin fields, so they must be reset whenever those change.
        /// </summary>
        private string uiQuantityUsage;
        private string uiOrigin;
        private string uiSource;
        private string uiState;
        private string uiWarehouse;
        private string uiBinLocation;
        public string ItemCode
        {
            get => itemCode;
            set => itemCode = value;
        }
        public string ItemName
        {
            get => itemName;
            set => itemName = value;
        }
        public string InventoryUoM
        {
            get => inventoryUoM;
            set => inventoryUoM = value;
        }
        public string WarehouseCode
        {
            get => warehouseCode;
            set => warehouseCode = value;
        }
        public decimal PlannedQuantity
        {
            get => plannedQuantity;
            set => plannedQuantity = value;
        }
        public decimal Quantity
        {
            get => quantity;
            set => quantity = value;
        }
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
        /// <summary>
        /// The bins of the serial/batch numbers with their summed quantities.
        /// </summary>
        public List<PDCBinLocation> BinLocations
        {
            get => binLocations;
            set => binLocations = value;
        }
        public List<PDCSerialBatch> SerialBatchNumbers
        {
            get => serialBatchNumbers;
            set => serialBatchNumbers = value;
        }
        public string UIQuantityUsage
        {
            get => uiQuantityUsage;
            set => uiQuantityUsage = value;
        }
        public string UIOrigin
        {
            get => uiOrigin;
            set => uiOrigin = value;
        }
        public string UISource
        {
            get => uiSource;
            set => uiSource = value;
        }
        public string UIState
        {
            get => uiState;
            set => uiState = value;
        }
        public string UIWarehouse
        {
            get => uiWarehouse;
            set => uiWarehouse = value;
        }
        public string UIBinLocation
        {
            get => uiBinLocation;
            set => uiBinLocation = value;
        }
    }
}
