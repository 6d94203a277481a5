/*
 * Names three overbooking permission levels, numbered 0 to 2 in listed order.
 */
namespace BXPPSMobilePDCData
{
    public enum PDCOverbookingPermission
    {
        NotAllowed, ShowWarning, Allowed
    }
}
