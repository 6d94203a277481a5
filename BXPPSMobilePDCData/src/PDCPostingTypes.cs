/*
 * Names three posting types, with explicit values 0, 1 and 2.
 */
namespace BXPPSMobilePDCData
{
    public enum PDCPostingTypes
    {
        Setup = 0,
        Job = 1,
        Travel = 2
    }
}
