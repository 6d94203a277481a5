// Stand-in for the business server, which can't be had: how items are managed (serial/batch numbers)
// and their stock per number, warehouse and bin, for the material screens.
using System.Collections.Generic;
using System.Linq;
using BLServicesBaseInterfaces;
using BXPPSMobilePDCData;

namespace PDCServer
{
    public partial class PDCServer
    {
        #region Materials
        public bool? IsSerialItem(BLRequestContext ctx, string itemCode) => Data.Items.FirstOrDefault(i => Same(i.Code, itemCode))?.IsSerial;

        public bool? IsBatchItem(BLRequestContext ctx, string itemCode) => Data.Items.FirstOrDefault(i => Same(i.Code, itemCode))?.IsBatch;

        /// <summary>From the stock, which bookings reduce: one row per number and bin, with the number's whole stock in its warehouse.</summary>
        public List<SerialBatchItem> GetAvailableSerialBatchNumbers(BLRequestContext ctx, string itemCode, string warehouseCode)
        {
            List<SerialBatchItem> rows = Data.Stock.Where(s => Same(s.Parent, itemCode) && !string.IsNullOrEmpty(s.Number) && s.AvailableQuantity > 0
                && (warehouseCode == null || Same(s.Warehouse, warehouseCode))).ToList();
            return rows.Select(s =>
            {
                SerialBatchItem row = Copy(s);
                row.UI_AvailableQuantity = s.AvailableQuantity;
                row.UI_WholeQuantity = rows.Where(o => Same(o.Number, s.Number) && Same(o.Warehouse, s.Warehouse)).Sum(o => o.AvailableQuantity);
                return row;
            }).ToList();
        }

        public List<PDCBinLocation> GetItemStockByBinLocation(BLRequestContext ctx, string itemCode, string warehouseCode)
        {
            return Data.BinLocations.Where(b => Same(b.WarehouseCode, warehouseCode)).Select(b => new PDCBinLocation
            {
                BinLocation = b.InternalNumber, BinLocationName = b.BinLocationCode,
                UI_AvailableQuantity = Data.Stock.Where(s => Same(s.Parent, itemCode) && Same(s.BinLocation, b.BinLocationCode)).Sum(s => s.AvailableQuantity),
            }).Where(b => b.UI_AvailableQuantity > 0).ToList();
        }
        #endregion
    }
}
