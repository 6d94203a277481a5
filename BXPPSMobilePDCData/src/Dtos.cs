namespace BXPPSMobilePDCData.Dtos
{
    /// <summary>
    /// Holds nothing; it only makes the namespace exist, which screens import.
    /// </summary>
    internal static class DtosNamespace
    {
    }
}
