using System.Collections.Generic;
using BLServicesBaseInterfaces;
using BXPPSMobilePDCData;

namespace BXPPSMobilePDCClientServices
{
    public partial class PDCClient
    {
        /// <summary>
        /// Both checks return bool?, so the server can answer null as well as yes or no, and
        /// callers must handle all three.
        /// </summary>
        public bool? IsSerialItem(BLRequestContext ctx, string itemCode) => Call<bool?>(nameof(IsSerialItem), itemCode);
        public bool? IsBatchItem(BLRequestContext ctx, string itemCode) => Call<bool?>(nameof(IsBatchItem), itemCode);
        /// <summary>
        /// The item code and warehouse code are sent in this order.
        /// </summary>
        public List<SerialBatchItem> GetAvailableSerialBatchNumbers(BLRequestContext ctx, string itemCode, string warehouseCode) => Call<List<SerialBatchItem>>(nameof(GetAvailableSerialBatchNumbers), itemCode, warehouseCode);
        public List<PDCBinLocation> GetItemStockByBinLocation(BLRequestContext ctx, string itemCode, string warehouseCode) => Call<List<PDCBinLocation>>(nameof(GetItemStockByBinLocation), itemCode, warehouseCode);
    }
}
