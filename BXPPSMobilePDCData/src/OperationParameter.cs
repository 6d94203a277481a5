using System.Collections.Generic;

namespace BXPPSMobilePDCData
{
    /// <summary>
    /// A QC parameter of an operation with its value.
    /// </summary>
    public class OperationParameter
    {
        private int line;
        private string name;
        private OperationParameterType type;
        private string value;
        /// <summary>
        /// MinValue and MaxValue are not checked against Value here. Value is text, so parse it
        /// with the invariant culture, e.g. "12.5" rather than "12,5".
        /// </summary>
        private decimal minValue;
        private decimal maxValue;
        private bool mandatory;
        private bool isProcessed;
        /// <summary>
        /// ValidValues starts null rather than empty, so read it with a null check.
        /// </summary>
        private List<OperationParameterValidValue> validValues;
        /// <summary>
        /// These are display strings only. Changing Value does not update UIValue, UIInterval or
        /// UIMandatory.
        /// </summary>
        private string uiValue;
        private string uiInterval;
        private string uiMandatory;
        public int Line
        {
            get => line;
            set => line = value;
        }
        public string Name
        {
            get => name;
            set => name = value;
        }
        public OperationParameterType Type
        {
            get => type;
            set => type = value;
        }
        /// <summary>
        /// Invariant-culture text; for ValidValues, the Key of the chosen value.
        /// </summary>
        public string Value
        {
            get => value;
            set => this.value = value;
        }
        public decimal MinValue
        {
            get => minValue;
            set => minValue = value;
        }
        public decimal MaxValue
        {
            get => maxValue;
            set => maxValue = value;
        }
        public bool Mandatory
        {
            get => mandatory;
            set => mandatory = value;
        }
        public bool IsProcessed
        {
            get => isProcessed;
            set => isProcessed = value;
        }
        public List<OperationParameterValidValue> ValidValues
        {
            get => validValues;
            set => validValues = value;
        }
        public string UIValue
        {
            get => uiValue;
            set => uiValue = value;
        }
        public string UIInterval
        {
            get => uiInterval;
            set => uiInterval = value;
        }
        public string UIMandatory
        {
            get => uiMandatory;
            set => uiMandatory = value;
        }
    }
}
