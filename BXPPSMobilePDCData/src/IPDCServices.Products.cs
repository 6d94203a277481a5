using BLServicesBaseInterfaces;

namespace BXPPSMobilePDCServices
{
    public partial interface IPDCServices
    {
        #region Products
        /// <summary>The warehouse the operation's product or by-product goes into; null when the operation does not plan it.</summary>
        string GetWarehouseCodeForProduct(BLRequestContext ctx, string operationCode, string productCode);
        #endregion
    }
}
