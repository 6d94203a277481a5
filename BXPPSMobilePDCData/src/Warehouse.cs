/*
 * Stores a warehouse code and name and surfaces them through UICode and UIName; it is the only
 * class here that declares ISimpleChooserItem.
 */
namespace BXPPSMobilePDCData
{
    public class Warehouse : ISimpleChooserItem
    {
        private string code;
        private string name;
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
        /// <summary>
        /// Returns Code as it stands, computed on each read.
        /// </summary>
        public string UICode
        {
            get
            {
                return Code;
            }
        }
        public string UIName
        {
            get
            {
                return Name;
            }
        }
    }
}
