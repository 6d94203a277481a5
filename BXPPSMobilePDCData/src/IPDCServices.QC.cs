using System.Collections.Generic;
using BLServicesBaseInterfaces;
using BXPPSMobilePDCData;

namespace BXPPSMobilePDCServices
{
    /// <summary>
    /// The calls of the QC selection and results screens and of the workshop monitor. A QC
    /// selection is in-house (work center code and employee number, supplier null) or outsourced
    /// (supplier code and delivery number, work center null).
    /// </summary>
    public partial interface IPDCServices
    {
        #region Quality control selection and results
        List<BusinessPartner> QuerySuppliersForOperation(BLRequestContext ctx, string operationCode);
        List<Delivery> QueryDeliveriesForOperationAndSupplier(BLRequestContext ctx, string operationCode, string supplierCode);
        /// <summary>The quantity handed to QC for the selection and what its checks found good and rejected (or repairable).</summary>
        QCQuantities GetQCQuantities(BLRequestContext ctx, string operationCode, string workCenterCode, int employeeID, string supplierCode, int deliveryDocNum);
        /// <summary>Stores the check of the inspector; the parameter values become the operation's values.</summary>
        void SaveQCResult(BLRequestContext ctx, int inspectorEmpNumber, string operationCode, string workCenterCode, int employeeID, string supplierCode, int deliveryDocNum, QCResult result, decimal quantity, List<OperationParameter> parameters);
        #endregion

        #region Workshop monitor
        /// <summary>The operations running in the workshop, as GetActivePendingOperations gives them for each employee.</summary>
        List<Operation> GetAllActivePendingOperations(BLRequestContext ctx);
        #endregion
    }

    /// <summary>Quantities of a QC selection.</summary>
    public class QCQuantities
    {
        public decimal Total { get; set; }
        public decimal Ok { get; set; }
        public decimal Rejected { get; set; }
    }
}
