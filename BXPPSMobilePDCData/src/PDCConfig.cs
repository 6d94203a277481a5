/*
 * Declares an empty configuration class with no fields, properties or methods.
 */
namespace BXPPSMobilePDCData
{
    public class PDCConfig
    {
    }
}
