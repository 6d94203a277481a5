// Stand-in for the business server, which can't be had: where an operation's products go.
using System.Linq;
using BLServicesBaseInterfaces;

namespace PDCServer
{
    public partial class PDCServer
    {
        #region Products
        /// <summary>The warehouse of the operation's planned product line for the item.</summary>
        public string GetWarehouseCodeForProduct(BLRequestContext ctx, string operationCode, string productCode)
        {
            string operation = FindOperation(operationCode)?.Code;
            return Data.Products.FirstOrDefault(l => Same(l.Operation, operation) && Same(l.Item, productCode))?.Warehouse;
        }
        #endregion
    }
}
