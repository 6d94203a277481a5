using System.Collections.Generic;
using BLServicesBaseInterfaces;
using BXPPSMobilePDCData;
using BXPPSMobilePDCServices;

namespace BXPPSMobilePDCClientServices
{
    /// <summary>
    /// The QC selection and results calls and the workshop monitor's, posted like the others.
    /// </summary>
    public partial class PDCClient
    {
        public List<BusinessPartner> QuerySuppliersForOperation(BLRequestContext ctx, string operationCode) => Call<List<BusinessPartner>>(nameof(QuerySuppliersForOperation), operationCode);
        public List<Delivery> QueryDeliveriesForOperationAndSupplier(BLRequestContext ctx, string operationCode, string supplierCode) => Call<List<Delivery>>(nameof(QueryDeliveriesForOperationAndSupplier), operationCode, supplierCode);
        /// <summary>
        /// Arguments travel positionally, so keep this order. The delivery number is an int while
        /// the other codes are strings.
        /// </summary>
        public QCQuantities GetQCQuantities(BLRequestContext ctx, string operationCode, string workCenterCode, int employeeID, string supplierCode, int deliveryDocNum) => Call<QCQuantities>(nameof(GetQCQuantities), operationCode, workCenterCode, employeeID, supplierCode, deliveryDocNum);
        /// <summary>
        /// Ten values go in one request and the reply is discarded, so success only means that no
        /// exception was thrown.
        /// </summary>
        public void SaveQCResult(BLRequestContext ctx, int inspectorEmpNumber, string operationCode, string workCenterCode, int employeeID, string supplierCode, int deliveryDocNum, QCResult result, decimal quantity, List<OperationParameter> parameters) { Call<object>(nameof(SaveQCResult), inspectorEmpNumber, operationCode, workCenterCode, employeeID, supplierCode, deliveryDocNum, result, quantity, parameters); }
        /// <summary>
        /// Unlike GetActivePendingOperations, this sends no employee number.
        /// </summary>
        public List<Operation> GetAllActivePendingOperations(BLRequestContext ctx) => Call<List<Operation>>(nameof(GetAllActivePendingOperations));
    }
}
