/*
 * Stores a work type's key and description and exposes them as the read-only display pair UICode
 * and UIName.
 */
namespace BXPPSMobilePDCData
{
    public class WorkType
    {
        private string workTypeKey;
        private string description;
        /// <summary>
        /// Backed by workTypeKey; UICode reads the key through this property name.
        /// </summary>
        public string WokrTypeKey
        {
            get => workTypeKey;
            set => workTypeKey = value;
        }
        public string Description
        {
            get => description;
            set => description = value;
        }
        public string UICode
        {
            get
            {
                return WokrTypeKey;
            }
        }
        public string UIName
        {
            get
            {
                return Description;
            }
        }
    }
}
