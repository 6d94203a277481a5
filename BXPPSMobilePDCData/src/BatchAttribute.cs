using System;
using System.Collections.Generic;

namespace BXPPSMobilePDCData
{
    /// <summary>
    /// One attribute of an item's batch or serial number, optionally tied to a PDC booking. The
    /// value sits in one typed field, and the unused ones keep their defaults: DateTime.MinValue, 0
    /// or null.
    /// </summary>
    public class BatchAttribute
    {
        private string code;
        private string name;
        private string itemCode;
        private string serialBatchNumber;
        private string pdcBookingCode;
        private string sapAttributeFieldName;
        private bool isBatchUDF;
        private bool isRequired;
        private bool isSAPAttribute;
        /// <summary>
        /// This is kept separately because an unset int or double reads as 0 and cannot be told
        /// apart from a real zero.
        /// </summary>
        private bool hasValue;
        private bool isWMSAttribute;
        private string wmsAttributeCode;
        private BatchAttributeTypeWMSConvertor wmsAttributeConvertor;
        private string attributeName;
        /// <summary>
        /// This is DateTime.MinValue until assigned.
        /// </summary>
        private DateTime dateTimeValue;
        private double doubleValue;
        private int intValue;
        private string stringValue;
        /// <summary>
        /// This is null until assigned, so check it before enumerating.
        /// </summary>
        private List<BatchAttributeValidValue> validValues;
        /// <summary>
        /// Display text only. It is set independently of the typed values, and nothing in this
        /// class keeps the two in step.
        /// </summary>
        private string ui_DisplayedAttributeValue;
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
        public string ItemCode
        {
            get => itemCode;
            set => itemCode = value;
        }
        public string SerialBatchNumber
        {
            get => serialBatchNumber;
            set => serialBatchNumber = value;
        }
        public string PDCBookingCode
        {
            get => pdcBookingCode;
            set => pdcBookingCode = value;
        }
        public string SAPAttributeFieldName
        {
            get => sapAttributeFieldName;
            set => sapAttributeFieldName = value;
        }
        public bool IsBatchUDF
        {
            get => isBatchUDF;
            set => isBatchUDF = value;
        }
        public bool IsRequired
        {
            get => isRequired;
            set => isRequired = value;
        }
        public bool IsSAPAttribute
        {
            get => isSAPAttribute;
            set => isSAPAttribute = value;
        }
        public bool HasValue
        {
            get => hasValue;
            set => hasValue = value;
        }
        public bool IsWMSAttribute
        {
            get => isWMSAttribute;
            set => isWMSAttribute = value;
        }
        public string WMSAttributeCode
        {
            get => wmsAttributeCode;
            set => wmsAttributeCode = value;
        }
        /// <summary>
        /// Says which of the value properties holds the value.
        /// </summary>
        public BatchAttributeTypeWMSConvertor WMSAttributeConvertor
        {
            get => wmsAttributeConvertor;
            set => wmsAttributeConvertor = value;
        }
        public string AttributeName
        {
            get => attributeName;
            set => attributeName = value;
        }
        public DateTime DateTimeValue
        {
            get => dateTimeValue;
            set => dateTimeValue = value;
        }
        public double DoubleValue
        {
            get => doubleValue;
            set => doubleValue = value;
        }
        public int IntValue
        {
            get => intValue;
            set => intValue = value;
        }
        public string StringValue
        {
            get => stringValue;
            set => stringValue = value;
        }
        public List<BatchAttributeValidValue> ValidValues
        {
            get => validValues;
            set => validValues = value;
        }
        public string UI_DisplayedAttributeValue
        {
            get => ui_DisplayedAttributeValue;
            set => ui_DisplayedAttributeValue = value;
        }
    }
}
