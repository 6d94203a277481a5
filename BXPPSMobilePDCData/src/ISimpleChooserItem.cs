namespace BXPPSMobilePDCData
{
    /// <summary>
    /// Interface for simple chooser
    /// </summary>
    public interface ISimpleChooserItem
    {
        /// <summary>
        /// The contract only exposes getters, so choosers can read but not change items.
        /// </summary>
        string UICode { get; }
        string UIName { get; }
    }
}
