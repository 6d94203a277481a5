using System;

namespace BXPPSMobilePDCData
{
    /// <summary>
    /// A chooser item whose code is the document number and whose name stays null until the client
    /// sets it.
    /// </summary>
    public class Delivery : ISimpleChooserItem
    {
        private int docNumber;
        private decimal quantity;
        private DateTime dueDate;
        private string uiName;
        public int DocNumber
        {
            get => docNumber;
            set => docNumber = value;
        }
        public decimal Quantity
        {
            get => quantity;
            set => quantity = value;
        }
        public DateTime DueDate
        {
            get => dueDate;
            set => dueDate = value;
        }
        /// <summary>
        /// Filled by the client for the chooser.
        /// </summary>
        public string UIName
        {
            get => uiName;
            set => uiName = value;
        }
        public string UICode
        {
            get
            {
                // Plain digits, e.g. DocNumber 4711 gives "4711".
                return DocNumber.ToString();
            }
        }
    }
}
