// Stand-in for the business server, which can't be had: bin locations, SSCCs, batch attributes
// and serial/batch stock.
using System.Collections.Generic;
using System.Linq;
using BLServicesBaseInterfaces;
using BXPPSMobilePDCData;

namespace PDCServer
{
    public partial class PDCServer
    {
        /// <summary>Extension digit and GS1 company prefix of generated SSCCs; 9 digits of serial and a check digit follow.</summary>
        private const string SSCCPrefix = "34012345";

        #region Stock
        /// <summary>
        /// Adds or takes a quantity of a serial/batch number ("" for plain stock; a serial is always 1). Taking prefers
        /// the stock in the given warehouse and bin; a bin names its own warehouse. Empty rows go.
        /// </summary>
        internal void MoveStock(string itemCode, string number, string warehouse, string bin, decimal quantity, bool add)
        {
            if (string.IsNullOrEmpty(itemCode) || number == null) return;
            if (FindItem(itemCode).IsSerial) quantity = 1;
            BinLocation binLocation = string.IsNullOrEmpty(bin) ? null : Data.BinLocations.FirstOrDefault(b => Same(b.BinLocationCode, bin));
            if (binLocation != null) warehouse = binLocation.WarehouseCode;
            IEnumerable<SerialBatchItem> rows = Data.Stock.Where(s => Same(s.Parent, itemCode) && Same(s.Number, number));
            if (add)
            {
                SerialBatchItem row = rows.FirstOrDefault(s => Same(s.Warehouse, warehouse) && Same(s.BinLocation ?? "", bin ?? ""));
                if (row == null) Data.Stock.Add(row = new SerialBatchItem { Parent = itemCode, Number = number, Warehouse = warehouse, BinLocation = string.IsNullOrEmpty(bin) ? null : bin });
                row.AvailableQuantity += quantity;
            }
            else
            {
                SerialBatchItem row = rows.OrderByDescending(s => Same(s.Warehouse, warehouse)).ThenByDescending(s => Same(s.BinLocation, bin)).FirstOrDefault();
                if (row == null) return;
                row.AvailableQuantity -= quantity;
                if (row.AvailableQuantity <= 0) Data.Stock.Remove(row);
            }
        }
        #endregion

        #region Bin locations and SSCCs
        /// <summary>Bins of one warehouse, or of all when warehouseCode is null.</summary>
        public List<BinLocation> GetBinLocationsByWareHouseCode(BLRequestContext ctx, string warehouseCode)
        {
            return CopyAll(Data.BinLocations.Where(b => warehouseCode == null || Same(b.WarehouseCode, warehouseCode)));
        }

        /// <summary>SSCCs stored at a bin or warehouse, or all when storageLocationCode is null.</summary>
        public List<SerialShippingContainer> GetSSCCByStorageLocationCode(BLRequestContext ctx, string storageLocationCode)
        {
            return Data.SSCCs.Where(s => storageLocationCode == null || Same(s.StorageLocation, storageLocationCode)).Select(s => Copy<SerialShippingContainer>(s)).ToList();
        }

        /// <summary>A new unique 18-digit SSCC (GS1 check digit), stored without a logistic unit yet (LUID 0).</summary>
        public SerialShippingContainer GenerateSSCC(BLRequestContext ctx)
        {
            long serial = Data.SSCCs.Count + 1;
            string code;
            do
            {
                code = SSCCPrefix + serial++.ToString("D9");
                int sum = 0;
                for (int i = 0; i < code.Length; i++) sum += (code[code.Length - 1 - i] - '0') * (i % 2 == 0 ? 3 : 1);
                code += (10 - sum % 10) % 10;
            }
            while (Data.SSCCs.Any(s => s.SSCC == code));
            SSCCEntry entry = new SSCCEntry { SSCC = code };
            Data.SSCCs.Add(entry);
            return Copy<SerialShippingContainer>(entry);
        }

        public SerialShippingContainer ValidateExistingSSCC(BLRequestContext ctx, string sscc)
        {
            return Copy<SerialShippingContainer>(Data.SSCCs.FirstOrDefault(s => s.SSCC == sscc?.Trim()));
        }
        #endregion

        #region Batch attributes
        /// <summary>The item's attribute definitions, each with the value stored for this batch if there is one.</summary>
        public List<BatchAttribute> QueryBatchAttributesForItemAndBatch(BLRequestContext ctx, string itemCode, string batchNumber)
        {
            List<BatchAttribute> result = new List<BatchAttribute>();
            foreach (BatchAttribute definition in Data.BatchAttributes.Where(a => Same(a.ItemCode, itemCode) && string.IsNullOrEmpty(a.SerialBatchNumber)))
            {
                BatchAttribute attribute = Copy(definition);
                BatchAttribute stored = Data.BatchAttributes.FirstOrDefault(a => Same(a.ItemCode, itemCode) && !string.IsNullOrEmpty(batchNumber)
                    && Same(a.SerialBatchNumber, batchNumber) && Same(a.Code, definition.Code));
                attribute.SerialBatchNumber = batchNumber;
                if (stored != null)
                {
                    attribute.HasValue = true;
                    attribute.DateTimeValue = stored.DateTimeValue;
                    attribute.DoubleValue = stored.DoubleValue;
                    attribute.IntValue = stored.IntValue;
                    attribute.StringValue = stored.StringValue;
                    attribute.UI_DisplayedAttributeValue = stored.UI_DisplayedAttributeValue;
                    attribute.PDCBookingCode = stored.PDCBookingCode;
                }
                result.Add(attribute);
            }
            return result;
        }

        /// <summary>Keeps the attribute values booked with a batch (those with a value), replacing earlier ones.</summary>
        internal void StoreBatchAttributes(string itemCode, string batchNumber, List<BatchAttribute> attributes, string bookingCode)
        {
            if (string.IsNullOrEmpty(batchNumber) || attributes == null) return;
            foreach (BatchAttribute given in attributes.Where(a => a.HasValue || !string.IsNullOrEmpty(a.UI_DisplayedAttributeValue)))
            {
                Data.BatchAttributes.RemoveAll(a => Same(a.ItemCode, itemCode) && Same(a.SerialBatchNumber, batchNumber) && Same(a.Code, given.Code));
                BatchAttribute value = Copy(given);
                value.ItemCode = itemCode;
                value.SerialBatchNumber = batchNumber;
                value.PDCBookingCode = bookingCode;
                value.ValidValues = null;
                Data.BatchAttributes.Add(value);
            }
        }
        #endregion
    }
}
