/*
 * Names three material sources, numbered 0 to 2 in declaration order.
 */
namespace BXPPSMobilePDCData
{
    public enum MaterialSource
    {
        WarehouseItem,
        MaterialRequest,
        PreIssued
    }
}
