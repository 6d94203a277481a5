/*
 * Names three quality check outcomes, numbered 0 to 2 in listed order.
 */
namespace BXPPSMobilePDCData
{
    public enum QCResult
    {
        Ok, Rejected, Repairable
    }
}
