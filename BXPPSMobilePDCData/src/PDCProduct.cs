/*
 * Holds one output line of a booking, either the main product or a by-product as IsMainProduct
 * says. It records planned, completed and rejected quantities, and how the item is tracked:
 * serial, batch, second batch number or best-before date. It also holds its serial/batch numbers,
 * its bins and an SSCC string. Properties only read and write their fields, so every rule linking
 * these members is kept by the code that sets them.
 */
using System.Collections.Generic;

namespace BXPPSMobilePDCData
{
    /// <summary>
    /// The main product or a by-product of a PDC booking.
    /// </summary>
    public class PDCProduct
    {
        private string productCode;
        private string productName;
        private string inventoryUoM;
        private decimal plannedQuantity;
        /// <summary>
        /// Completed and rejected quantities are separate totals. Nothing here adds them, caps them
        /// at PlannedQuantity or keeps UICompletedQuantity in step with CompletedQuantity.
        /// </summary>
        private decimal completedQuantity;
        private decimal rejectedQuantity;
        /// <summary>
        /// IsSerial and IsBatch are independent flags. The class neither prevents both from being
        /// true nor checks that SerialBatchNumbers holds entries when one is set.
        /// </summary>
        private bool isSerial;
        private bool isBatch;
        private bool isMainProduct;
        private bool isUnfinishedProduct;
        /// <summary>
        /// These flags only record whether a second batch number and a best-before date apply; this
        /// class has no field for those values.
        /// </summary>
        private bool hasBatchNumber2;
        private bool hasBestBeforeDate;
        /// <summary>
        /// Starts empty, and the setter keeps the caller's list by reference, so both sides see
        /// later changes.
        /// </summary>
        private List<PDCSerialBatch> serialBatchNumbers = new List<PDCSerialBatch>();
        private int binLocation;
        private string binLocationName;
        /// <summary>
        /// No member here computes BinLocations from SerialBatchNumbers or refreshes it when they
        /// change. BinLocation and BinLocationName are not derived from either.
        /// </summary>
        private List<PDCBinLocation> binLocations = new List<PDCBinLocation>();
        private string uiCompletedQuantity;
        /// <summary>
        /// SSCC is a free string with no format or length check.
        /// </summary>
        private string sscc;
        public string ProductCode
        {
            get => productCode;
            set => productCode = value;
        }
        public string ProductName
        {
            get => productName;
            set => productName = value;
        }
        public string InventoryUoM
        {
            get => inventoryUoM;
            set => inventoryUoM = value;
        }
        public decimal PlannedQuantity
        {
            get => plannedQuantity;
            set => plannedQuantity = value;
        }
        public decimal CompletedQuantity
        {
            get => completedQuantity;
            set => completedQuantity = value;
        }
        public decimal RejectedQuantity
        {
            get => rejectedQuantity;
            set => rejectedQuantity = value;
        }
        public bool IsSerial
        {
            get => isSerial;
            set => isSerial = value;
        }
        public bool IsBatch
        {
            get => isBatch;
            set => isBatch = value;
        }
        public bool IsMainProduct
        {
            get => isMainProduct;
            set => isMainProduct = value;
        }
        public bool IsUnfinishedProduct
        {
            get => isUnfinishedProduct;
            set => isUnfinishedProduct = value;
        }
        public bool HasBatchNumber2
        {
            get => hasBatchNumber2;
            set => hasBatchNumber2 = value;
        }
        public bool HasBestBeforeDate
        {
            get => hasBestBeforeDate;
            set => hasBestBeforeDate = value;
        }
        public List<PDCSerialBatch> SerialBatchNumbers
        {
            get => serialBatchNumbers;
            set => serialBatchNumbers = value;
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
        public string UICompletedQuantity
        {
            get => uiCompletedQuantity;
            set => uiCompletedQuantity = value;
        }
        public string SSCC
        {
            get => sscc;
            set => sscc = value;
        }
    }
}
