using BLServicesBaseInterfaces;
using BXPPSMobilePDCServices;

namespace BXPPSMobilePDCClientServices
{
    public partial class PDCClient
    {
        /// <summary>
        /// This goes through Call like the rest, so server errors arrive as a ServerException.
        /// </summary>
        public string GetWarehouseCodeForProduct(BLRequestContext ctx, string operationCode, string productCode) => Call<string>(nameof(GetWarehouseCodeForProduct), operationCode, productCode);
    }
}
