using System;
using System.Collections.Generic;

namespace BXPPSMobilePDCData
{
    /// <summary>
    /// A serial or batch number booked for a material or product.
    /// </summary>
    public class PDCSerialBatch
    {
        private string serialBatchNumber;
        private string serialBatchNumber2;
        private decimal quantity;
        private string binLocationName;
        /// <summary>
        /// This is a per-entry flag; UI_RejectedString is set separately and is not computed from
        /// it.
        /// </summary>
        private bool isQuantityRejected;
        /// <summary>
        /// DateTime cannot be null, so an entry without a date holds DateTime.MinValue.
        /// </summary>
        private DateTime bestBeforeDate;
        private string sscc;
        private string userField1Value;
        private string userField2Value;
        /// <summary>
        /// Unlike SerialBatchNumbers on PDCMaterial and PDCProduct, this list has no initializer.
        /// </summary>
        private List<BatchAttribute> batchAttributes;
        private string ui_RejectedString;
        /// <summary>
        /// Callers set this value; it is not summed here from Quantity.
        /// </summary>
        private decimal ui_TotalBatchQuantity;
        public string SerialBatchNumber
        {
            get => serialBatchNumber;
            set => serialBatchNumber = value;
        }
        public string SerialBatchNumber2
        {
            get => serialBatchNumber2;
            set => serialBatchNumber2 = value;
        }
        public decimal Quantity
        {
            get => quantity;
            set => quantity = value;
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
        public DateTime BestBeforeDate
        {
            get => bestBeforeDate;
            set => bestBeforeDate = value;
        }
        public string SSCC
        {
            get => sscc;
            set => sscc = value;
        }
        public string UserField1Value
        {
            get => userField1Value;
            set => userField1Value = value;
        }
        public string UserField2Value
        {
            get => userField2Value;
            set => userField2Value = value;
        }
        /// <summary>
        /// Null until the attributes are loaded.
        /// </summary>
        public List<BatchAttribute> BatchAttributes
        {
            get => batchAttributes;
            set => batchAttributes = value;
        }
        public string UI_RejectedString
        {
            get => ui_RejectedString;
            set => ui_RejectedString = value;
        }
        public decimal UI_TotalBatchQuantity
        {
            get => ui_TotalBatchQuantity;
            set => ui_TotalBatchQuantity = value;
        }
    }
}
