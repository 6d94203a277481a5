using System.Collections.Generic;
using BLServicesBaseInterfaces;
using BXPPSMobilePDCData;

namespace BXPPSMobilePDCServices
{
    public partial interface IPDCServices
    {
        #region Materials: serial/batch numbers and stock
        /// <summary>Whether the item is managed by serial numbers; null for an unknown item.</summary>
        bool? IsSerialItem(BLRequestContext ctx, string itemCode);
        /// <summary>Whether the item is managed by batch numbers; null for an unknown item.</summary>
        bool? IsBatchItem(BLRequestContext ctx, string itemCode);
        /// <summary>
        /// The serial/batch numbers of the item in stock in the warehouse (all warehouses when null), one
        /// row per number and bin: AvailableQuantity and UI_AvailableQuantity in the bin, UI_WholeQuantity in
        /// the warehouse.
        /// </summary>
        List<SerialBatchItem> GetAvailableSerialBatchNumbers(BLRequestContext ctx, string itemCode, string warehouseCode);
        /// <summary>The bins of the warehouse that hold the item, with its stock there in UI_AvailableQuantity.</summary>
        List<PDCBinLocation> GetItemStockByBinLocation(BLRequestContext ctx, string itemCode, string warehouseCode);
        #endregion
    }
}
