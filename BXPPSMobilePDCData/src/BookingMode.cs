namespace BXPPSMobilePDCData
{
    /// <summary>
    /// Declaration order fixes the numeric values, from Start as 0 to View as 4, so reordering
    /// changes them.
    /// </summary>
    public enum BookingMode
    {
        Start,
        Partial,
        Stop,
        Modify,
        View
    }
}
