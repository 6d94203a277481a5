using System;
using System.Collections.Generic;
using BLServicesBaseInterfaces;
using BxServiceCommon.Data;
using BXPPSMobilePDCData;

namespace BXPPSMobilePDCServices
{
    /// <summary>
    /// The business server's contract, shared by the client and the server. Every call takes the
    /// request context first; a lookup that finds nothing answers null.
    /// </summary>
    public partial interface IPDCServices
    {
        #region Start-up and session
        Configuration GetConfiguration(BLRequestContext ctx);
        AdminInfo GetStartUpConfiguration(BLRequestContext ctx);
        /// <summary>
        /// This takes the employee as well as the terminal, so the result is not fixed per
        /// terminal.
        /// </summary>
        ExtendedTerminalConfiguration GetExtendedTerminalConfiguration(BLRequestContext ctx, int empNumber, string terminalID);
        CustomizationData GetCustomizationData(BLRequestContext ctx);
        UserQueryResults Customization_ExecuteUserQuery(BLRequestContext ctx, UserQueryRequest request);
        UserPrintingResults UserPrinting(BLRequestContext ctx, UserPrintingRequest request);
        DateTime? GetServerTime(BLRequestContext ctx);
        bool Quit(BLRequestContext ctx);
        #endregion

        #region Employees and licences
        /// <summary>
        /// The employee calls take a scanned string or a string id, while most other calls take the
        /// employee number as an int.
        /// </summary>
        Employee GetEmployeeDetails(BLRequestContext ctx, string scannedID);
        List<Employee> GetAllPDCemployees(BLRequestContext ctx);
        Employee GetEmployeeDetailsForOperation(BLRequestContext ctx, string employeeID, string operationCode);
        /// <summary>Throws when no PDC licence is available.</summary>
        void CheckPDCLicense(BLRequestContext ctx, string user);
        /// <summary>Throws when no PTM licence is available.</summary>
        void CheckPTMLicense(BLRequestContext ctx, string user);
        /// <summary>Throws when no QC licence is available.</summary>
        void CheckQCLicense(BLRequestContext ctx, string user);
        Response ExecuteUserIdentificationUserQuery(BLRequestContext ctx, int queryCode, int empNumber, string terminalID);
        #endregion

        #region Personal time management
        PTMRecord GetEmployeeLastPTMRecord(BLRequestContext ctx, int empNumber);
        void PerfomLoginOrLogout(BLRequestContext ctx, PTMRecord record);
        Response BreakActiveOperations(BLRequestContext ctx, int empNumber);
        Reason GetReason(BLRequestContext ctx, string reasonCode);
        List<Reason> QueryAllReasons(BLRequestContext ctx);
        #endregion

        #region Operations and bookings
        List<Operation> GetActivePendingOperations(BLRequestContext ctx, int empNumber);
        Response StartNewOperationUserQuery(BLRequestContext ctx, int queryKind, int empNumber, string operation, bool isSetup, string terminalID);
        /// <summary>
        /// This takes the scanned barcode id. GetOperationByIDQC takes a key instead, so the two
        /// ids are not interchangeable.
        /// </summary>
        Operation GetOperationByID(BLRequestContext ctx, string scannedOperationID);
        Operation GetOperationByIDQC(BLRequestContext ctx, string operationKey);
        List<WorkCenter> GetAvailableWorkCentersForOperation(BLRequestContext ctx, string feature);
        /// <summary>
        /// These bool? checks have three outcomes. Null means no answer and must not be read as
        /// false.
        /// </summary>
        bool? CheckOperationWasClosedAndFinished(BLRequestContext ctx, string scannedOperationID);
        bool? CheckOperationIsAlreadyStartedByEmployeeOnWorkCenter(BLRequestContext ctx, string scannedOperationID, int empNumber, string workCenterCode);
        bool? PDCBookingHasSetup(BLRequestContext ctx, string operationCode, string workCenterCode);
        bool? PDCBookingHasSetupOpen(BLRequestContext ctx, string operationCode, string workCenterCode);
        /// <summary>Stores the bookings in order; Value holds their new codes joined by ",".</summary>
        ServiceResult<string> CreatePDCBookings(BLRequestContext ctx, List<PDCBooking> bookings);
        List<PDCMaterial> GetMaterialsForOperation(BLRequestContext ctx, string operationCode, string workCenterCode, PDCPostingCodes postingCode, decimal completedQuantity, decimal rejectedQuantity);
        List<PDCProduct> GetProductsForOperation(BLRequestContext ctx, string operationCode, string workCenterCode, PDCPostingCodes postingCode, decimal completedQuantity, decimal rejectedQuantity);
        /// <summary>
        /// This takes the operation's key, the value held in PDCBooking.ProductionOrderOperationID,
        /// not the scanned id.
        /// </summary>
        PDCBooking QueryLastStartJobPDCBooking(BLRequestContext ctx, string productionOrderOperationID, string workCenterCode, int employeeID);
        /// <summary>
        /// Several operations go in through string arguments. The answer is a list of pairs rather
        /// than a dictionary, so a key may appear more than once.
        /// </summary>
        List<KeyValuePair<string, decimal>> QueryPersonalDurationFactors(BLRequestContext ctx, int kind, int empNumber, string operationIDs, string workCenterCodes, string completedQuantities, string rejectedQuantities, string terminalID);
        List<KeyValuePair<string, decimal>> QueryMachineDurationFactors(BLRequestContext ctx, int kind, int empNumber, string operationIDs, string workCenterCodes, string completedQuantities, string rejectedQuantities, string terminalID);
        PDCBooking GetPDCBookingByCode(BLRequestContext ctx, string bookingKey);
        List<MaterialBooking> QueryMaterialBookingsByManyParameters(BLRequestContext ctx, string operationCode, int empNumber, DateTime dateFrom, DateTime dateTo, bool unapproved, bool approved, bool rejected, bool processed);
        #endregion

        #region Stock: bins, SSCCs, batch attributes
        List<BinLocation> GetBinLocationsByWareHouseCode(BLRequestContext ctx, string warehouseCode);
        List<SerialShippingContainer> GetSSCCByStorageLocationCode(BLRequestContext ctx, string storageLocationCode);
        SerialShippingContainer GenerateSSCC(BLRequestContext ctx);
        SerialShippingContainer ValidateExistingSSCC(BLRequestContext ctx, string sscc);
        List<BatchAttribute> QueryBatchAttributesForItemAndBatch(BLRequestContext ctx, string itemCode, string batchNumber);
        #endregion

        #region Quality control
        List<OperationToQC> QueryOperationsToQC(BLRequestContext ctx);
        WorkCenter GetWorkCenterByWorkCenterCode(BLRequestContext ctx, string workCenterCode);
        /// <summary>
        /// Here the supplier comes before the operation, the reverse of the delivery lookup below.
        /// </summary>
        BusinessPartner GetSupplierBySupplierCodeAndOperationID(BLRequestContext ctx, string supplierCode, string operationCode);
        /// <summary>
        /// The arguments take the operation before the supplier, unlike the method name. Both are
        /// strings, so swapping them still compiles.
        /// </summary>
        Delivery GetDeliveryByNumberSupplierCodeAndOperationID(BLRequestContext ctx, int deliveryDocNum, string operationCode, string supplierCode);
        List<OperationParameter> QueryOperationParameters(BLRequestContext ctx, string operationCode);
        #endregion
    }

    /// <summary>A server answer whose value is read through Value.</summary>
    public class ServiceResult<T>
    {
        public T Value { get; set; }
    }

    public static class PDCServicesConstants
    {
        /// <summary>Codes of the user queries the server runs for the client.</summary>
        public enum UserQueryCode
        {
            /// <summary>
            /// Only one code is defined, and cast to int it is 1.
            /// </summary>
            UI_WorkingEmployee = 1,
        }
    }
}
