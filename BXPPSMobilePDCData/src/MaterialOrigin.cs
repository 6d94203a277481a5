/*
 * Names two material origins, numbered 0 and 1 in declaration order.
 */
namespace BXPPSMobilePDCData
{
    public enum MaterialOrigin
    {
        Predefined,
        WorkerPicked
    }
}
