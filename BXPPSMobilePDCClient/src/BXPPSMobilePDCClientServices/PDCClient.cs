using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using BLServicesBaseInterfaces;
using BxServiceCommon.Data;
using BXPPSMobilePDCData;
using BXPPSMobilePDCServices;

namespace BXPPSMobilePDCClientServices
{
    /// <summary>
    /// The client side of <see cref="IPDCServices"/>: each call is posted over HTTP to the server
    /// URL plus the method's name, its arguments written as PDCServiceMessage describes. An error
    /// on the server comes back as its text and is thrown as a ServerException.
    /// </summary>
    public partial class PDCClient : IPDCServices
    {
        /// <summary>
        /// This is the base for every request, and each method name is resolved relative to it.
        /// </summary>
        private readonly Uri myServerURL;

        /// <summary>
        /// Only serverURL is kept. Give it a trailing slash: a base ending in /pdc/ yields
        /// /pdc/Quit, but a base ending in /pdc yields /Quit.
        /// </summary>
        public PDCClient(Uri serverURL, string accessToken, string serviceContext, string contextUser, string contextPassword, string language, string terminalID, int processID, string processUser)
        {
            myServerURL = serverURL;
        }

        /// <summary>
        /// This posts one call synchronously and blocks until the reply arrives. methodName must
        /// equal the IPDCServices member's name, which nameof guarantees at each caller. It is also
        /// the last URL segment. args go in array order, so they must follow that member's
        /// parameters, leaving out ctx.
        /// </summary>
        private T Call<T>(string methodName, params object[] args)
        {
            // The member found here governs both how args are written and how the reply is read.
            MethodInfo method = PDCServiceMessage.GetMethod(methodName);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(myServerURL, methodName));
            request.Method = "POST";
            // This declares the body as UTF-8 XML, which WriteArguments must produce.
            request.ContentType = "text/xml; charset=utf-8";
            // The request stream is closed before GetResponse, so the body must be complete by
            // then. A failure while writing happens outside the try below and surfaces unchanged.
            using (Stream stream = request.GetRequestStream()) PDCServiceMessage.WriteArguments(stream, method, args);
            try
            {
                // GetResponse throws WebException for any non-success status, so ReadResult only
                // sees successful replies. The cast must match the declared return type. Methods
                // without a result use Call<object> and drop the value.
                using (WebResponse response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                    return (T)PDCServiceMessage.ReadResult(stream, method);
            }
            catch (WebException exc) when (exc.Response is HttpWebResponse response && response.StatusCode == HttpStatusCode.InternalServerError)
            {
                // Only HTTP 500 is translated: the body holds the server's error text, which
                // becomes the ServerException message. Timeouts, refused connections and other
                // statuses escape as the original WebException.
                using (StreamReader reader = new StreamReader(response.GetResponseStream())) throw new ServerException(reader.ReadToEnd());
            }
        }

        /// <summary>
        /// ctx is never sent; only the arguments listed after the name reach the server.
        /// </summary>
        public Configuration GetConfiguration(BLRequestContext ctx) => Call<Configuration>(nameof(GetConfiguration));
        public AdminInfo GetStartUpConfiguration(BLRequestContext ctx) => Call<AdminInfo>(nameof(GetStartUpConfiguration));
        public ExtendedTerminalConfiguration GetExtendedTerminalConfiguration(BLRequestContext ctx, int empNumber, string terminalID) => Call<ExtendedTerminalConfiguration>(nameof(GetExtendedTerminalConfiguration), empNumber, terminalID);
        public CustomizationData GetCustomizationData(BLRequestContext ctx) => Call<CustomizationData>(nameof(GetCustomizationData));
        public UserQueryResults Customization_ExecuteUserQuery(BLRequestContext ctx, UserQueryRequest request) => Call<UserQueryResults>(nameof(Customization_ExecuteUserQuery), request);
        public UserPrintingResults UserPrinting(BLRequestContext ctx, UserPrintingRequest request) => Call<UserPrintingResults>(nameof(UserPrinting), request);
        public DateTime? GetServerTime(BLRequestContext ctx) => Call<DateTime?>(nameof(GetServerTime));
        public bool Quit(BLRequestContext ctx) => Call<bool>(nameof(Quit));
        public Employee GetEmployeeDetails(BLRequestContext ctx, string scannedID) => Call<Employee>(nameof(GetEmployeeDetails), scannedID);
        public List<Employee> GetAllPDCemployees(BLRequestContext ctx) => Call<List<Employee>>(nameof(GetAllPDCemployees));
        public Employee GetEmployeeDetailsForOperation(BLRequestContext ctx, string employeeID, string operationCode) => Call<Employee>(nameof(GetEmployeeDetailsForOperation), employeeID, operationCode);
        /// <summary>
        /// The licence checks return nothing, so a refusal can only reach the caller as an
        /// exception from Call.
        /// </summary>
        public void CheckPDCLicense(BLRequestContext ctx, string user) { Call<object>(nameof(CheckPDCLicense), user); }
        public void CheckPTMLicense(BLRequestContext ctx, string user) { Call<object>(nameof(CheckPTMLicense), user); }
        public void CheckQCLicense(BLRequestContext ctx, string user) { Call<object>(nameof(CheckQCLicense), user); }
        public Response ExecuteUserIdentificationUserQuery(BLRequestContext ctx, int queryCode, int empNumber, string terminalID) => Call<Response>(nameof(ExecuteUserIdentificationUserQuery), queryCode, empNumber, terminalID);
        public PTMRecord GetEmployeeLastPTMRecord(BLRequestContext ctx, int empNumber) => Call<PTMRecord>(nameof(GetEmployeeLastPTMRecord), empNumber);
        /// <summary>
        /// The whole record is posted, and the reply is discarded.
        /// </summary>
        public void PerfomLoginOrLogout(BLRequestContext ctx, PTMRecord record) { Call<object>(nameof(PerfomLoginOrLogout), record); }
        public Response BreakActiveOperations(BLRequestContext ctx, int empNumber) => Call<Response>(nameof(BreakActiveOperations), empNumber);
        public Reason GetReason(BLRequestContext ctx, string reasonCode) => Call<Reason>(nameof(GetReason), reasonCode);
        public List<Reason> QueryAllReasons(BLRequestContext ctx) => Call<List<Reason>>(nameof(QueryAllReasons));
        public List<Operation> GetActivePendingOperations(BLRequestContext ctx, int empNumber) => Call<List<Operation>>(nameof(GetActivePendingOperations), empNumber);
        public Response StartNewOperationUserQuery(BLRequestContext ctx, int queryKind, int empNumber, string operation, bool isSetup, string terminalID) => Call<Response>(nameof(StartNewOperationUserQuery), queryKind, empNumber, operation, isSetup, terminalID);
        public Operation GetOperationByID(BLRequestContext ctx, string scannedOperationID) => Call<Operation>(nameof(GetOperationByID), scannedOperationID);
        public Operation GetOperationByIDQC(BLRequestContext ctx, string operationKey) => Call<Operation>(nameof(GetOperationByIDQC), operationKey);
        public List<WorkCenter> GetAvailableWorkCentersForOperation(BLRequestContext ctx, string feature) => Call<List<WorkCenter>>(nameof(GetAvailableWorkCentersForOperation), feature);
        /// <summary>
        /// The result is nullable, so callers must handle null as well as true and false.
        /// </summary>
        public bool? CheckOperationWasClosedAndFinished(BLRequestContext ctx, string scannedOperationID) => Call<bool?>(nameof(CheckOperationWasClosedAndFinished), scannedOperationID);
        public bool? CheckOperationIsAlreadyStartedByEmployeeOnWorkCenter(BLRequestContext ctx, string scannedOperationID, int empNumber, string workCenterCode) => Call<bool?>(nameof(CheckOperationIsAlreadyStartedByEmployeeOnWorkCenter), scannedOperationID, empNumber, workCenterCode);
        public bool? PDCBookingHasSetup(BLRequestContext ctx, string operationCode, string workCenterCode) => Call<bool?>(nameof(PDCBookingHasSetup), operationCode, workCenterCode);
        public bool? PDCBookingHasSetupOpen(BLRequestContext ctx, string operationCode, string workCenterCode) => Call<bool?>(nameof(PDCBookingHasSetupOpen), operationCode, workCenterCode);
        /// <summary>
        /// All bookings travel in a single request and share one ServiceResult reply.
        /// </summary>
        public ServiceResult<string> CreatePDCBookings(BLRequestContext ctx, List<PDCBooking> bookings) => Call<ServiceResult<string>>(nameof(CreatePDCBookings), bookings);
        public List<PDCMaterial> GetMaterialsForOperation(BLRequestContext ctx, string operationCode, string workCenterCode, PDCPostingCodes postingCode, decimal completedQuantity, decimal rejectedQuantity) => Call<List<PDCMaterial>>(nameof(GetMaterialsForOperation), operationCode, workCenterCode, postingCode, completedQuantity, rejectedQuantity);
        public List<PDCProduct> GetProductsForOperation(BLRequestContext ctx, string operationCode, string workCenterCode, PDCPostingCodes postingCode, decimal completedQuantity, decimal rejectedQuantity) => Call<List<PDCProduct>>(nameof(GetProductsForOperation), operationCode, workCenterCode, postingCode, completedQuantity, rejectedQuantity);
        public PDCBooking QueryLastStartJobPDCBooking(BLRequestContext ctx, string productionOrderOperationID, string workCenterCode, int employeeID) => Call<PDCBooking>(nameof(QueryLastStartJobPDCBooking), productionOrderOperationID, workCenterCode, employeeID);
        /// <summary>
        /// The plural ids and quantities are single strings passed through untouched. Their format
        /// is settled between the caller and the server.
        /// </summary>
        public List<KeyValuePair<string, decimal>> QueryPersonalDurationFactors(BLRequestContext ctx, int kind, int empNumber, string operationIDs, string workCenterCodes, string completedQuantities, string rejectedQuantities, string terminalID) => Call<List<KeyValuePair<string, decimal>>>(nameof(QueryPersonalDurationFactors), kind, empNumber, operationIDs, workCenterCodes, completedQuantities, rejectedQuantities, terminalID);
        public List<KeyValuePair<string, decimal>> QueryMachineDurationFactors(BLRequestContext ctx, int kind, int empNumber, string operationIDs, string workCenterCodes, string completedQuantities, string rejectedQuantities, string terminalID) => Call<List<KeyValuePair<string, decimal>>>(nameof(QueryMachineDurationFactors), kind, empNumber, operationIDs, workCenterCodes, completedQuantities, rejectedQuantities, terminalID);
        public PDCBooking GetPDCBookingByCode(BLRequestContext ctx, string bookingKey) => Call<PDCBooking>(nameof(GetPDCBookingByCode), bookingKey);
        public List<MaterialBooking> QueryMaterialBookingsByManyParameters(BLRequestContext ctx, string operationCode, int empNumber, DateTime dateFrom, DateTime dateTo, bool unapproved, bool approved, bool rejected, bool processed) => Call<List<MaterialBooking>>(nameof(QueryMaterialBookingsByManyParameters), operationCode, empNumber, dateFrom, dateTo, unapproved, approved, rejected, processed);
        public List<BinLocation> GetBinLocationsByWareHouseCode(BLRequestContext ctx, string warehouseCode) => Call<List<BinLocation>>(nameof(GetBinLocationsByWareHouseCode), warehouseCode);
        public List<SerialShippingContainer> GetSSCCByStorageLocationCode(BLRequestContext ctx, string storageLocationCode) => Call<List<SerialShippingContainer>>(nameof(GetSSCCByStorageLocationCode), storageLocationCode);
        /// <summary>
        /// No arguments are sent. The body still goes through WriteArguments, with an empty array.
        /// </summary>
        public SerialShippingContainer GenerateSSCC(BLRequestContext ctx) => Call<SerialShippingContainer>(nameof(GenerateSSCC));
        public SerialShippingContainer ValidateExistingSSCC(BLRequestContext ctx, string sscc) => Call<SerialShippingContainer>(nameof(ValidateExistingSSCC), sscc);
        public List<BatchAttribute> QueryBatchAttributesForItemAndBatch(BLRequestContext ctx, string itemCode, string batchNumber) => Call<List<BatchAttribute>>(nameof(QueryBatchAttributesForItemAndBatch), itemCode, batchNumber);
        public List<OperationToQC> QueryOperationsToQC(BLRequestContext ctx) => Call<List<OperationToQC>>(nameof(QueryOperationsToQC));
        public WorkCenter GetWorkCenterByWorkCenterCode(BLRequestContext ctx, string workCenterCode) => Call<WorkCenter>(nameof(GetWorkCenterByWorkCenterCode), workCenterCode);
        public BusinessPartner GetSupplierBySupplierCodeAndOperationID(BLRequestContext ctx, string supplierCode, string operationCode) => Call<BusinessPartner>(nameof(GetSupplierBySupplierCodeAndOperationID), supplierCode, operationCode);
        public Delivery GetDeliveryByNumberSupplierCodeAndOperationID(BLRequestContext ctx, int deliveryDocNum, string operationCode, string supplierCode) => Call<Delivery>(nameof(GetDeliveryByNumberSupplierCodeAndOperationID), deliveryDocNum, operationCode, supplierCode);
        public List<OperationParameter> QueryOperationParameters(BLRequestContext ctx, string operationCode) => Call<List<OperationParameter>>(nameof(QueryOperationParameters), operationCode);
    }
}
