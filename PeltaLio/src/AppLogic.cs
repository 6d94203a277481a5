/*
 * Keeps one shared session object for a mobile client that talks to a server through short-lived
 * PDCService instances, and creates PDC bookings for production order operations. StartUp creates
 * the single instance in Me and calls Connect, which loads configuration, version info, terminal
 * settings and customization data in a fixed order before the splash screen opens. Screens get
 * their event handlers from the Get…Events factory methods, and the many selection properties
 * carry state between those handlers. A booking is built by CreateNewPDCBooking and then passes
 * through a chain: product, by-products, materials, then PerformPDCBooking, where each step either
 * opens a screen and stops or calls the next step directly. ProcessCreatedBookings sends the
 * collected bookings to the server in one call, after it fills durations from server factors. Bin
 * locations and SSCCs are cached per instance, so repeated lookups avoid server calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using BxServiceCommon.Data;
using PeltaLio.EventInterfaces;
using PeltaLio.Events;
using PeltaLio.Screens;
using BXPPSMobilePDCData;
using System.Globalization;
using AppLogicBaseCustomization;
using AppLogicBaseInterfaces;
using BLServicesBaseInterfaces;

namespace PeltaLio
{
    /// <summary>
    /// Implements the customization, printing and server notification interfaces itself, so the
    /// same object that holds session state also answers those callbacks. The constructor is
    /// private, so StartUp is the only way to create an instance.
    /// </summary>
    public class AppLogic : ICustomServiceFunctions, ICustomServicePrinting, IBLServerNotification
    {
        /// <summary>
        /// Set to true by GetAllBinLocations after it loads every warehouse. While it is true,
        /// GetAllBinLocations answers from myBinLocationCache. Nothing in this class sets it back
        /// to false.
        /// </summary>
        private bool myBinLocationCacheFull = false;
        /// <summary>
        /// Bin locations keyed by warehouse code. The dictionary is null until
        /// GetBinLocationsByWarehouse or GetAllBinLocations first creates it. GetAllBinLocations
        /// replaces the whole dictionary.
        /// </summary>
        private Dictionary<string, List<BinLocation>> myBinLocationCache;
        /// <summary>
        /// SSCC list loaded once by GetAllSSCC and null until then. GenerateSSCC and GetSSCCByCode
        /// add entries to this same list.
        /// </summary>
        private List<SerialShippingContainer> mySSCCCache;

        /// <summary>
        /// StartUp assigns this before it calls Connect, and Connect's failure path writes
        /// Me.AdminInfo, so the order in StartUp matters.
        /// </summary>
        static public AppLogic Me { get; set; }
        public BLRequestContext BLRequestCtx { get; private set; }
        public BLServerConfiguration BLServerCfg { get; private set; }
        public IUIConnector UIConnector { get; set; }
        /// <summary>
        /// Recreated empty by every Connect, so a reconnect drops any entries from the earlier
        /// session.
        /// </summary>
        public Dictionary<string, Object> ProtectedFields { get; set; }
        internal CustomizationManager CustomizationManager { get; set; }
        internal Dictionary<string, IMScreenCustomizationServices> CustomScreens { get; set; }
        internal Dictionary<string, PageCustomizationInfo> CustomPageInfo { get; set; }
        /// <summary>
        /// Built in Connect from AdminInfo. RoundDecimalQuantity reads its NumberDecimalDigits, so
        /// rounding needs a completed Connect.
        /// </summary>
        internal NumberFormatInfo QuantityFormatInfo { get; set; }
        internal Screens.ILoginScreen LoginScreen { get; set; }
        public Screens.IMainMenuScreen MainMenuScreen { get; set; }
        internal Screens.IRunningJobsScreen RunningJobsScreen { get; set; }
        internal Screens.IQCLoginScreen QCLoginScreen { get; set; }
        internal Screens.IQCMenuScreen QCMenuScreen { get; set; }
        internal Screens.IQCResultsScreen QCResultsScreen { get; set; }
        internal Screens.IApproveScreen ApproveScreen { get; set; }
        internal Screens.IWCLoginScreen WCLoginScreen { get; set; }
        internal Screens.IStopJobScreen StopJobScreen { get; set; }
        internal Screens.IStartJobScreen StartJobScreen { get; set; }
        internal Screens.IMaterialBookingsScreen MaterialBookingsScreen { get; set; }
        internal AdminInfo AdminInfo { get; set; }
        /// <summary>
        /// Compared with ServerVersion in Connect. Only the major and minor parts must match.
        /// </summary>
        internal Version ClientVersion { get; set; }
        internal Version ServerVersion { get; set; }
        public Configuration Configuration { get; private set; }
        public ExtendedTerminalConfiguration ExtendedTerminalConfiguration { get; private set; }
        
        /// <summary>
        /// The logged-in employee. Logout and QCTimeOut set it to null. Booking creation, duration
        /// factor queries, reloading the terminal configuration and the book-and-stay refresh all
        /// read its EmpNumber, so they need a login unless report-completion mode supplies the
        /// employee.
        /// </summary>
        [CustomExposedProperty("Employee", "*")]
        public Employee Employee { get; internal set; }
        /// <summary>
        /// Read by CreateNewPDCBooking only when NumberOfCoWorkers is above zero. ResetCoWorkerList
        /// replaces it with an empty list.
        /// </summary>
        public List<Employee> SelectedCoWorkers { get; set; }
        #region Customization CWs start
        [CustomExposedProperty("SelectedCoWorkerEmpIDs")]
        public string SelectedCoWorkerEmpIDs { get; set; }
        /// <summary>
        /// Set independently of SelectedCoWorkers. CreateNewPDCBooking stores this count as given,
        /// not the count of distinct IDs.
        /// </summary>
        [CustomExposedProperty("NumberOfCoWorkers")]
        public Int32 NumberOfCoWorkers { get; set; }
        #endregion Customization end
        public Employee PTMEmployee { get; internal set; }
        /// <summary>
        /// Each read asks the UI connector again; the value is not stored here.
        /// </summary>
        [CustomExposedProperty("TerminalID", "*")]
        public String TerminalID { get { return UIConnector.GetTerminalID(); } }
        
        [CustomExposedProperty("RunningJobsOperations")]
        public List<Operation> RunningJobsOperations { get; set; }
        /// <summary>
        /// Element 0 has two uses. FinishPDCBooking takes the booking start time from it, and the
        /// book-and-stay path in PerformPDCBooking replaces it with the refreshed operation.
        /// </summary>
        internal List<Operation> RunningJobsSelectedOperations { get; set; }
        internal bool RunningJobsForceStopScreen { get; set; }
        internal bool StartJobScreenComesFromRunningJobs { get; set; }
        internal BookingMode CurrentPDCBookingBookingMode { get; set; }
        /// <summary>
        /// CreateNewPDCBooking splits this into the booking's Date and Time. FinishPDCBooking later
        /// overwrites both with server time for Partial and Stop bookings.
        /// </summary>
        internal DateTime RunningJobsPostingDateTime { get; set; }
        public DateTime NULL_DATE = new DateTime(1899, 12, 30);

        [CustomExposedProperty("CurrentPDCBooking")]
        public PDCBooking CurrentPDCBooking { get; set; }
        /// <summary>
        /// Passed to the server's material and product queries in CreateNewPDCBooking, and stored
        /// on the booking as PDCBookingCode.
        /// </summary>
        internal PDCPostingCodes CurrentPDCBookingPostingCode { get; set; }
        /// <summary>
        /// Every booking in this list goes to the server in the single CreatePDCBookings call in
        /// ProcessCreatedBookings. It must be non-null before PerformPDCBooking's book-and-stay
        /// path adds to it.
        /// </summary>
        internal List<PDCBooking> CreatedPDCBookings { get; set; }
        /// <summary>
        /// May be null. Bookings listed here are still created, but ProcessCreatedBookings leaves
        /// them out of the duration factor queries.
        /// </summary>
        internal List<PDCBooking> AutoStartJobBookings { get; set; }
        internal Operation QCSelectedOperation { get; set; }
        internal WorkCenter QCSelectedWorkCenter { get; set; }
        internal Employee QCSelectedEmployee { get; set; }
        internal List<OperationParameter> QCOperationParameters { get; set; }
        internal OperationParameter QCSelectedParameter { get; set; }
        internal Boolean QCIsInhouseMode { get; set; }
        internal BusinessPartner QCSelectedSupplier { get; set; }
        internal Delivery QCSelectedDelivery { get; set; }
        internal List<SerialBatchItem> SerialBatchItems { get; set; }
        /// <summary>
        /// The material whose serial or batch entries are being picked.
        /// CollectPDCBinLocationsForCurrentMaterial reads it without a null check.
        /// </summary>
        internal PDCMaterial SerialBatchPickerCurrentMaterial { get; set; }
        /// <summary>
        /// The product whose serial or batch entries are being picked. The bin location collection
        /// and the batch attribute methods read its SerialBatchNumbers and ProductCode.
        /// </summary>
        internal PDCProduct SerialBatchPickerCurrentProduct { get; set; }
        internal SerialBatchItem SelectedSerialBatchItem { get; set; }
        /// <summary>
        /// When set, CopyBatchAttributes takes its serial or batch number into the copy.
        /// GetBatchAttributesForSerialBatchItem needs it to be non-null.
        /// </summary>
        internal PDCSerialBatch SelectedPDCSerialBatch { get; set; }
        internal PDCBinLocation SelectedPDCBinLocation { get; set; }
        /// <summary>
        /// Copied into every booking CreateNewPDCBooking builds. FinishPDCBooking clears it for
        /// Partial and Stop bookings.
        /// </summary>
        internal BinLocation SelectedBinLocation { get; set; }
        internal Operation SelectedOperation { get; set; }
        internal String SelectedWorkCenterCode { get; set; }
        internal SerialShippingContainer SelectedSSCC { get; set; }
        internal BatchAttribute SelectedBatchAttribute { get; set; }
        internal List<BatchAttribute> SelectedBatchAttributes { get; set; }
        internal BatchAttributeValidValue SelectedBatchAttributeValidValue { get; set; }
        
        /// <summary>
        /// When true, CreateNewPDCBooking and ProcessCreatedBookings use ReportCompletionEmployee
        /// instead of the logged-in employee, and FinishPDCBooking measures from
        /// ReportCompletionBooking instead of the running operation.
        /// </summary>
        internal Boolean CurrentBookingIsReportCompletion { get; set; }
        internal Int32 ReportCompletionEmployee { get; set; }
        internal PDCBooking ReportCompletionBooking { get; set; }
        
        internal Boolean IsPMLogin { get; set; }
        internal Boolean IsWCJLogin { get; set; }
        [CustomExposedProperty("SelectedWorkCenterJournalEntry")]
        internal WCJItem SelectedWorkCenterJournalEntry { get; set; }
        [CustomExposedProperty("SelectedWorkCenterTicket")]
        internal WCTItem SelectedWorkCenterTicket { get; set; }
        
        /// <summary>
        /// Makes PerformPDCBooking finish and send the booking right away, without the confirmation
        /// screen.
        /// </summary>
        internal Boolean IsPartialBookAndStay { get; set; }
        /// <summary>
        /// When true, ProcessCreatedBookings skips both duration factor queries and sends the
        /// bookings with their durations as they are.
        /// </summary>
        internal Boolean IsSimpleJobMode { get; set; }
        internal Boolean IsSimpleJobSetupIncluded { get; set; }
        /// <summary>
        /// Session-level flag, read by the bin location collection and the batch attribute methods.
        /// Material rounding uses the flag on the booking or on the operation instead, so these
        /// three flags can differ.
        /// </summary>
        internal Boolean IsPMXManagedWarehouse { get; set; }

        /// <summary>
        /// Only stores the connector; nothing is loaded until Connect runs.
        /// </summary>
        private AppLogic(IUIConnector uiConnector)
        {
            UIConnector = uiConnector;
        }
        /// <summary>
        /// Each call replaces Me with a fresh instance, which drops all caches and selections. An
        /// exception from Connect reaches the caller after Me has already been replaced.
        /// </summary>
        public static void StartUp(IUIConnector uiConnector)
        {
            Me = new AppLogic(uiConnector);
            Me.Connect();
        }
        /// <summary>
        /// Each step depends on the ones before it. The request context needs the server
        /// configuration, Configuration and AdminInfo need the context, the number format needs
        /// AdminInfo, and the splash screen opens only after everything has loaded. An unreachable
        /// service or an incompatible server version ends with a ServerException.
        /// </summary>
        public void Connect()
        {
            // Fresh dictionaries on every Connect, so customization state from an earlier
            // connection does not survive a reconnect.
            CustomPageInfo = new Dictionary<string, PageCustomizationInfo>();
            CustomScreens = new Dictionary<string, IMScreenCustomizationServices>();
            ProtectedFields = new Dictionary<string, Object>();

            UIConnector.SetServerNotification(this);
            ClientVersion = UIConnector.ClientVersion;

            // The factory and the UI connector are reset before the new request context is built,
            // so that context comes from the freshly read server configuration.
            BLServicesFactory.Reset();

            UIConnector.Reset();
            this.BLServerCfg = UIConnector.GetBLServerConfiguration();
            // Every later service call in this class passes this context.
            this.BLRequestCtx = BLServicesFactory.GetRequestContext(this.BLServerCfg);
            try
            {
                // The bare catch turns any exception from this first call into the same
                // ServerException, and the original exception is not kept.
                using (PDCService pdcService = new PDCService()) Configuration = pdcService.Instance.GetConfiguration(BLRequestCtx);
            }
            catch
            {
                // Defaults are set before throwing so that code reading Configuration or AdminInfo
                // after a failed connect does not meet nulls.
                Configuration = new Configuration();
                Me.AdminInfo = new AdminInfo();
                throw new ServerException(
                    "Connection could not be established to the Service Broker. Either it is not running or the application is not configured. Please run the configuration tool and/or check if the Service Broker has been started.");
            }
            // Unlike the first call, failures in this block reach the caller unchanged.
            using (PDCService pdcService = new PDCService())
            {
                this.AdminInfo = pdcService.Instance.GetStartUpConfiguration(BLRequestCtx);
                ServerVersion = new Version(AdminInfo.ServerVersionMajor, AdminInfo.ServerVersionMinor, AdminInfo.ServerVersionBuild, AdminInfo.ServerVersionRevision);
                if (ClientVersion.Major != ServerVersion.Major || ClientVersion.Minor != ServerVersion.Minor)
                    throw new ServerException(string.Format("Server version ({0}.{1}.{2}.{3}) is not compatible with client version ({4}.{5}.{6}.{7})", ServerVersion.Major, ServerVersion.Minor, ServerVersion.Build, ServerVersion.Revision, ClientVersion.Major, ClientVersion.Minor, ClientVersion.Build, ClientVersion.Revision));
                // The server-supplied application name is replaced with a fixed key.
                AdminInfo.ApplicationName = "PPSApplicationName";
                // Terminal configuration is first loaded with employee 0; it is loaded again with
                // the real employee number after login.
                ExtendedTerminalConfiguration = pdcService.Instance.GetExtendedTerminalConfiguration(BLRequestCtx, 0, UIConnector.GetTerminalID());
            }

            // Needs AdminInfo to be loaded first, because the decimal and thousands separators
            // come from it.
            QuantityFormatInfo = CreateNumberFormatInfo(AdminInfo.QuantityDigits);

            // Created after AdminInfo and the terminal configuration exist, with this instance as
            // its owner and a fixed key.
            CustomizationManager = new CustomizationManager(this, "BXPPSMobilePDC", UIConnector.IsCustomizationDebugMode);
            CustomizationManager.DownloadCustomizationData();

            // The UI receives AdminInfo and both versions before the splash screen opens, and this
            // happens only when every earlier step has succeeded.
            UIConnector.PassAdminInfoAndVersionsToUI(this.AdminInfo, this.ServerVersion, this.ClientVersion);
            UIConnector.NewSplashScreen();
        }

        #region ICustomServiceFunctions implementation
        /// <summary>
        /// Explicit interface member, reachable only through an ICustomServiceFunctions reference.
        /// Each call opens and disposes its own PDCService.
        /// </summary>
        CustomizationData ICustomServiceFunctions.GetCustomizationDataFromServer()
        {
            using (PDCService pdcService = new PDCService()) return pdcService.Instance.GetCustomizationData(BLRequestCtx);
        }
        /// <summary>
        /// Passes the user query to the server unchanged, with the session's request context.
        /// </summary>
        UserQueryResults ICustomServiceFunctions.ExecuteUserQuery(UserQueryRequest uqparams)
        {
            using (PDCService pdcService = new PDCService()) return pdcService.Instance.Customization_ExecuteUserQuery(BLRequestCtx, uqparams);
        }
        #endregion ICustomServiceFunctions implementation

        /// <summary>
        /// Like the other Get…Events methods, this returns a new handler bound to the given screen
        /// on every call; no handler is cached or shared.
        /// </summary>
        public ILoginEvents GetLoginEvents(ILoginScreen screen)
        {
            return new LoginEvents(screen);
        }

        public ISplashEvents GetSplashEvents(ISplashScreen screen)
        {
            return new SplashEvents(screen);
        }

        public IMessageBoxEvents GetMessageBoxEvents(IMessageBoxScreen screen)
        {
            return new MessageBoxEvents(screen);
        }

        public IRunningJobsEvents GetRunningJobsEvents(IRunningJobsScreen screen)
        {
            return new RunningJobsEvents(screen);
        }

        public IMainMenuEvents GetMainMenuEvents(IMainMenuScreen screen)
        {
            return new MainMenuEvents(screen);
        }

        public IPTMEvents GetPTMEvents(IPTMScreen screen)
        {
            return new PTMEvents(screen);
        }

        public ISimpleChooserEvents GetSimpleChooserEvents(ISimpleChooserScreen screen)
        {
            return new SimpleChooserEvents(screen);
        }

        public IQCLoginEvents GetQCLoginEvents(IQCLoginScreen screen)
        {
            // The same login screen serves workshop monitor logins and quality check logins;
            // IsPMLogin picks which events handle it.
            if (IsPMLogin) return new WorkshopLoginEvents(screen);
            else return new QCLoginEvents(screen);
        }

        public IQCMenuEvents GetQCMenuEvents(IQCMenuScreen screen)
        {
            return new QCMenuEvents(screen);
        }

        public IQCOperationSelectionEvents GetQCOperationSelectionEvents(IQCOperationSelectionScreen screen)
        {
            return new QCOperationSelectionEvents(screen);
        }

        public IQCResultsEvents GetQCResultsEvents(IQCResultsScreen screen)
        {
            return new QCResultsEvents(screen);
        }
        public IQCParameterValueEvents GetQCParameterValueEvents(IQCParameterValueScreen screen)
        {
            return new QCParameterValueEvents(screen);
        }

        public IQCOutsourcedOperationSelectionEvents GetQCOutsourcedOperationSelectionEvents(IQCOutsourcedOperationSelectionScreen screen)
        {
            return new QCOutsourcedOperationSelectionEvents(screen);
        }

        public IStartJobEvents GetStartJobEvents(IStartJobScreen screen)
        {
            return new StartJobEvents(screen);
        }

        public IStopJobEvents GetStopJobSEvents(IStopJobScreen screen)
        {
            return new StopJobEvents(screen);
        }

        public IJobConfirmationEvents GetJobConfirmationEvents(IJobConfirmationScreen screen)
        {
            return new JobConfirmationEvents(screen);
        }

        public IApproveEvents GetApproveEvents(IApproveScreen screen)
        {
            return new ApproveEvents(screen);
        }

        public IMaterialsEvents GetMaterialsEvents(IMaterialsScreen screen)
        {
            return new MaterialsEvents(screen);
        }

        public IMaterialsAdvEvents GetMaterialsAdvEvents(IMaterialsAdvScreen screen)
        {
            return new MaterialsAdvEvents(screen);
        }
        public IProductSerialNumbersEvents GetIProductSerialNumbersEvents(IProductSerialNumbersScreen screen)
        {
            return new ProductSerialNumbersEvents(screen);
        }

        public IProductSerialNumbersAdvEvents GetIProductSerialNumbersAdvEvents(IProductSerialNumbersAdvScreen screen)
        {
            return new ProductSerialNumbersAdvEvents(screen);
        }

        public IProductBatchNumbersEvents GetProductBatchNumbersEvents(IProductBatchNumbersScreen screen)
        {
            return new ProductBatchNumbersEvents(screen);
        }
        public IProductBatchNumbersAdvEvents GetProductBatchNumbersAdvEvents(IProductBatchNumbersAdvScreen screen)
        {
            return new ProductBatchNumbersAdvEvents(screen);
        }

        public IByProductsEvents GetByProductsEvents(IByProductsScreen screen)
        {
            return new ByProductsEvents(screen);
        }
        public IProductsAdvEvents GetProductsAdvEvents(IProductsAdvScreen screen)
        {
            return new ProductsAdvEvents(screen);
        }

        public IMaterialBatchNumberPickerEvents GetMaterialBatchNumberPickerEvents(IMaterialBatchNumberPickerScreen screen)
        {
            return new MaterialBatchNumberPickerEvents(screen);
        }
        public IMaterialBatchNumberPickerAdvEvents GetMaterialBatchNumberPickerAdvEvents(IMaterialBatchNumberPickerAdvScreen screen)
        {
            return new MaterialBatchNumberPickerAdvEvents(screen);
        }

        public IMaterialSerialNumberPickerEvents GetMaterialSerialNumberPickerEvents(IMaterialSerialNumberPickerScreen screen)
        {
            return new MaterialSerialNumberPickerEvents(screen);
        }
        public IMaterialSerialNumberPickerAdvEvents GetMaterialSerialNumberPickerAdvEvents(IMaterialSerialNumberPickerAdvScreen screen)
        {
            return new MaterialSerialNumberPickerAdvEvents(screen);
        }

        public IMaterialBinLocationPickerAdvEvents GetMaterialBinLocationPickerAdvEvents(IMaterialBinLocationPickerAdvScreen screen)
        {
            return new MaterialBinLocationPickerAdvEvents(screen);
        }

        public IProductBinLocationPickerAdvEvents GetProductBinLocationPickerAdvEvents(IProductBinLocationPickerAdvScreen screen)
        {
            return new ProductBinLocationPickerAdvEvents(screen);
        }

        public IWorkshopMonitorEvents GetWorkshopMonitorEvents(IWorkshopMonitorScreen screen)
        {
            return new WorkshopMonitorEvents(screen);
        }

        public IPTMLogEvents GetPTMLogEvents(IPTMLogScreen ptmLogScreen)
        {
            return new PTMLogEvents(ptmLogScreen);
        }

        public IWCLoginEvents GetWCLoginEvents(IWCLoginScreen screen)
        {
            // IsWCJLogin picks between the journal and ticket handlers for the work center login
            // screen.
            if (IsWCJLogin) return new WCJLoginEvents(screen);
            else return new WCTLoginEvents(screen);
        }

        public IWCJListEvents GetWCJListEvents(IWCJListScreen screen)
        {
            return new WCJListEvents(screen);
        }
        public IWCJItemEvents GetWCJItemEvents(IWCJItemScreen screen)
        {
            return new WCJItemEvents(screen);
        }

        public IWCTListEvents GetWCTListEvents(IWCTListScreen screen)
        {
            return new WCTListEvents(screen);
        }
        public IWCTItemEvents GetWCTItemEvents(IWCTItemScreen screen)
        {
            return new WCTItemEvents(screen);
        }

        public IBatchAttributesEvents GetBatchAttributesEvents(IBatchAttributesScreen screen)
        {
            return new BatchAttributesEvents(screen);
        }

        public IBatchAttributePickerEvents GetBatchAttributePickerEvents(IBatchAttributePickerScreen screen)
        {
            return new BatchAttributePickerEvents(screen);
        }

        /// <summary>
        /// Catches every exception from the logout, including the one thrown when no employee is
        /// logged in, and hands it to the UI connector instead of throwing.
        /// </summary>
        public void TimeOut()
        {
            try
            {
                Logout(true);
            }
            catch (Exception exc)
            {
                UIConnector.HandleException(exc);
            }
        }
        /// <summary>
        /// Shows a timeout or normal logout message, then clears the employee and the co-worker
        /// selection, and returns to the login screen, which must have been assigned.
        /// </summary>
        private void Logout(bool isTimeOut)
        {
            if (isTimeOut)
            {
                // Logout reads the employee's name before clearing it, so an employee must be
                // logged in when this runs.
                UIConnector.ShowWarningMessage(UIConnector.TranslateText("TimeExpireLogout", Employee.FirstName, Employee.LastName));
            }
            else
            {
                UIConnector.ShowInformationMessage(UIConnector.TranslateText("SuccessfullLogout", Employee.FirstName, Employee.LastName));
            }
            Employee = null;
            // Co-worker fields are reset so the next employee starts with no co-workers and a
            // count of zero.
            ResetCoWorkerList();
            UIConnector.GoBackToScreen(LoginScreen);
        }
        /// <summary>
        /// Public entry point. Errors are reported through the UI connector, not thrown.
        /// </summary>
        public void Logout()
        {
            try
            {
                Logout(false);
            }
            catch (Exception exc)
            {
                UIConnector.HandleException(exc);
            }
        }
        /// <summary>
        /// Differs from TimeOut: it leaves the co-worker selection as it is and returns to the QC
        /// login screen instead of the main login screen.
        /// </summary>
        public void QCTimeOut()
        {
            try
            {
                UIConnector.ShowWarningMessage(UIConnector.TranslateText("TimeExpireLogout", Employee.FirstName, Employee.LastName));
                Employee = null;
                UIConnector.GoBackToScreen(QCLoginScreen);
            }
            catch (Exception exc)
            {
                UIConnector.HandleException(exc);
            }
        }

        /// <summary>
        /// First link of the booking chain. The next links are
        /// PerformPDCBookingForCurrentByProducts, then PerformPDCBookingForMaterials, then
        /// PerformPDCBooking. Wherever a screen is opened, the chain stops at that point.
        /// CurrentPDCBooking must be set.
        /// </summary>
        internal void PerformPDCBookingForCurrentProduct()
        {
            // Routes the booking to the next screen. With no good or rejected quantity the main
            // product is zeroed and its serial or batch entries cleared, then by-products are
            // handled.
            if (CurrentPDCBooking.MainProduct != null)
            {
                // Either quantity above zero counts, so 0 good and 2 rejected still takes this
                // branch.
                if (CurrentPDCBooking.CompletedQuantity > 0 || CurrentPDCBooking.RejectedQuantity > 0)
                {
                    // Non-legacy mode always opens the combined products screen; the quantities
                    // are copied into the main product beforehand only when no serial or batch
                    // detail will be entered.
                    if (!Configuration.LegacyModeEnabled)
                    {
                        // Quantities are copied into the main product only when no serial or batch
                        // entry follows. For a serial product without the skip flag, the main
                        // product quantities stay as CreateNewPDCBooking set them.
                        if (Configuration.PDCSkipProductSerialBatchQuantitiesScreen
                                || (!CurrentPDCBooking.MainProduct.IsSerial && !CurrentPDCBooking.MainProduct.IsBatch))
                        {
                            CurrentPDCBooking.MainProduct.CompletedQuantity = CurrentPDCBooking.CompletedQuantity;
                            CurrentPDCBooking.MainProduct.RejectedQuantity = CurrentPDCBooking.RejectedQuantity;
                            // By-products are zeroed on this path only here. Unlike the by-product
                            // step, both the completed and the rejected quantities are reset.
                            if (CurrentPDCBooking.ByProducts != null && ExtendedTerminalConfiguration.ZeroByProductQuantity)
                            {
                                foreach (PDCProduct byProduct in CurrentPDCBooking.ByProducts)
                                {
                                    byProduct.CompletedQuantity = 0.0M;
                                    byProduct.RejectedQuantity = 0.0M;
                                }
                            }
                        }
                        // Returns without calling the by-product step.
                        UIConnector.NewProductsAdvScreen();
                        return;
                    }
                    // Legacy mode asks for serial or batch numbers first; those screens take over
                    // the flow, so by-products are not reached from here.
                    if (!Configuration.PDCSkipProductSerialBatchQuantitiesScreen)
                    {
                        if (CurrentPDCBooking.MainProduct.IsSerial)
                        {
                            UIConnector.NewProductSerialNumbersScreen();
                            return;
                        }
                        if (CurrentPDCBooking.MainProduct.IsBatch)
                        {
                            UIConnector.NewProductBatchNumbersScreen();
                            return;
                        }
                    }
                    // Legacy mode reaches this point only when serial or batch entry is skipped or
                    // the product is neither, so the booking quantities are copied before the
                    // by-product step runs.
                    if (Configuration.PDCSkipProductSerialBatchQuantitiesScreen ||
                        (!CurrentPDCBooking.MainProduct.IsSerial && !CurrentPDCBooking.MainProduct.IsBatch))
                    {
                        CurrentPDCBooking.MainProduct.CompletedQuantity = CurrentPDCBooking.CompletedQuantity;
                        CurrentPDCBooking.MainProduct.RejectedQuantity = CurrentPDCBooking.RejectedQuantity;
                    }
                }
                else
                {
                    // With no good or rejected quantity the main product books nothing.
                    // SerialBatchNumbers must be non-null here.
                    CurrentPDCBooking.MainProduct.CompletedQuantity = 0.0M;
                    CurrentPDCBooking.MainProduct.RejectedQuantity = 0.0M;
                    CurrentPDCBooking.MainProduct.SerialBatchNumbers.Clear();
                }
            }
            // Reached when there is no main product, when legacy mode falls through, or when both
            // quantities are zero.
            PerformPDCBookingForCurrentByProducts();
        }

        /// <summary>
        /// Shows a by-product screen when it is not skipped and there is anything to edit.
        /// Otherwise it sets by-product quantities itself and moves on to materials.
        /// ByProducts.Count is read here, so ByProducts must be non-null whenever the screen is not
        /// skipped.
        /// </summary>
        internal void PerformPDCBookingForCurrentByProducts()
        {
            // The by-product screen appears even with no by-products when there is a main product,
            // since the combined screen also edits the main product.
            if (!Configuration.PDCSkipByProductQuantitiesScreen && (CurrentPDCBooking.ByProducts.Count > 0 || CurrentPDCBooking.MainProduct != null))
            {
                // Only CompletedQuantity is zeroed before the screen opens; rejected quantities
                // are left as they are.
                if (ExtendedTerminalConfiguration.ZeroByProductQuantity)
                {
                    foreach (PDCProduct p in CurrentPDCBooking.ByProducts) p.CompletedQuantity = 0.0M;
                }
                // The legacy flag picks the older by-product screen; otherwise the combined
                // products screen opens.
                if (Configuration.LegacyModeEnabled) UIConnector.NewByProductsScreen();
                else UIConnector.NewProductsAdvScreen();
            }
            else
            {
                if (CurrentPDCBooking.ByProducts != null)
                {
                    foreach (PDCProduct byProduct in CurrentPDCBooking.ByProducts)
                    {
                        // When the screen is skipped, by-products are booked at their planned
                        // quantity unless the terminal is set to zero them.
                        byProduct.CompletedQuantity = (ExtendedTerminalConfiguration.ZeroByProductQuantity ? 0.0M : byProduct.PlannedQuantity);
                    }
                }
                // Continues the chain on the skipped path only; when a screen was opened, this
                // step stops there.
                PerformPDCBookingForMaterials();
            }
        }

        /// <summary>
        /// Rebuilds the current product's BinLocations from its serial and batch entries. On a
        /// warehouse mismatch the method returns early, so the product keeps its previous
        /// BinLocations list.
        /// </summary>
        internal void CollectPDCBinLocationsForCurrentProduct()
        {
            // Bin locations are not collected for PMX-managed warehouses.
            if (IsPMXManagedWarehouse) return;

            List<BinLocation> allBinLocations = GetAllBinLocations();
            // With no known bins or no current product, the product's bin locations stay
            // unchanged.
            if (allBinLocations.Count == 0 || SerialBatchPickerCurrentProduct == null) return;

            List<PDCBinLocation> pdcBinLocationList = new List<PDCBinLocation>();
            string wcTmp = null;

            // Quantities of serial or batch entries that share a bin location are summed; every
            // distinct bin must belong to the same warehouse as the first one, and the first
            // mismatch warns and stops. Otherwise the bins become the product's.
            foreach (PDCSerialBatch pdcSerialBatch in SerialBatchPickerCurrentProduct.SerialBatchNumbers)
            {
                if (!String.IsNullOrEmpty(pdcSerialBatch.BinLocationName))
                {
                    // Entries are matched by bin name. For example, entries A:2, B:3 and A:1 give
                    // A with 3 and B with 3.
                    PDCBinLocation pdcbl =
                        pdcBinLocationList.FirstOrDefault(w => w.BinLocationName == pdcSerialBatch.BinLocationName);

                    if (pdcbl != null)
                    {
                        pdcbl.Quantity += pdcSerialBatch.Quantity;
                    }
                    else
                    {
                        pdcbl = new PDCBinLocation();
                        // A bin name missing from the full list leaves binLocation null and the
                        // lines below throw.
                        BinLocation binLocation = allBinLocations.FirstOrDefault(w => w.BinLocationCode == pdcSerialBatch.BinLocationName);
                        if (pdcBinLocationList.Count != 0)
                        {
                            if (wcTmp != binLocation.WarehouseCode)
                            {
                                UIConnector.ShowWarningMessage(UIConnector.TranslateText("BinLocationsMustHaveSameWarehouse", binLocation.BinLocationCode));
                                return;
                            }
                        }
                        wcTmp = binLocation.WarehouseCode;
                        pdcbl.BinLocation = binLocation.InternalNumber;
                        pdcbl.BinLocationName = binLocation.BinLocationCode;
                        // The rejected flag comes from the first entry for each bin. Later entries
                        // for that bin add their quantity whatever their own flag is.
                        pdcbl.IsQuantityRejected = pdcSerialBatch.IsQuantityRejected;
                        pdcbl.Quantity = pdcSerialBatch.Quantity;
                        pdcBinLocationList.Add(pdcbl);
                    }
                }
            }
            // Replaces the list outright, so bins from an earlier collection that no entry names
            // any more are dropped.
            SerialBatchPickerCurrentProduct.BinLocations = pdcBinLocationList;
        }

        /// <summary>
        /// Same grouping and same-warehouse check as the product version. It has no guard for an
        /// empty bin list or a null material, so SerialBatchPickerCurrentMaterial must be set.
        /// </summary>
        internal void CollectPDCBinLocationsForCurrentMaterial()
        {
            if (IsPMXManagedWarehouse) return;

            List<BinLocation> allBinLocations = GetAllBinLocations();
            List<PDCBinLocation> pdcBinLocationList = new List<PDCBinLocation>();
            string wcTmp = null;

            foreach (PDCSerialBatch pdcSerialBatch in SerialBatchPickerCurrentMaterial.SerialBatchNumbers)
            {
                if (!String.IsNullOrEmpty(pdcSerialBatch.BinLocationName))
                {
                    PDCBinLocation pdcbl =
                        pdcBinLocationList.FirstOrDefault(w => w.BinLocationName == pdcSerialBatch.BinLocationName);

                    if (pdcbl != null)
                    {
                        pdcbl.Quantity += pdcSerialBatch.Quantity;
                    }
                    else
                    {
                        pdcbl = new PDCBinLocation();
                        BinLocation binLocation = allBinLocations.FirstOrDefault(w => w.BinLocationCode == pdcSerialBatch.BinLocationName);
                        if (pdcBinLocationList.Count != 0)
                        {
                            if (wcTmp != binLocation.WarehouseCode)
                            {
                                UIConnector.ShowWarningMessage(UIConnector.TranslateText("BinLocationsMustHaveSameWarehouse", binLocation.BinLocationCode));
                                return;
                            }
                        }
                        wcTmp = binLocation.WarehouseCode;
                        pdcbl.BinLocation = binLocation.InternalNumber;
                        pdcbl.BinLocationName = binLocation.BinLocationCode;
                        pdcbl.IsQuantityRejected = pdcSerialBatch.IsQuantityRejected;
                        pdcbl.Quantity = pdcSerialBatch.Quantity;
                        pdcBinLocationList.Add(pdcbl);
                    }
                }
            }
            // Reached only when every new bin matched the first bin's warehouse.
            SerialBatchPickerCurrentMaterial.BinLocations = pdcBinLocationList;
        }

        /// <summary>
        /// Opens a material screen only when it is not skipped and materials exist. Otherwise each
        /// material gets its planned quantity and the booking goes on to PerformPDCBooking.
        /// Materials.Count is read before the null check on the skipped path.
        /// </summary>
        internal void PerformPDCBookingForMaterials()
        {
            if (!Configuration.PDCSkipMaterialQuantitiesScreen && CurrentPDCBooking.Materials.Count > 0)
            {
                if (Configuration.LegacyModeEnabled) UIConnector.NewMaterialsScreen();
                else UIConnector.NewMaterialsAdvScreen();
            }
            else
            {
                if (CurrentPDCBooking.Materials != null)
                {
                    foreach (PDCMaterial material in CurrentPDCBooking.Materials)
                    {
                        // Skipped material screen: each material is booked at its planned
                        // quantity, rounded only for PMX-managed warehouses.
                        material.Quantity = CurrentPDCBooking.IsPmxManagedWarehouse
                            ? RoundDecimalQuantity(material.PlannedQuantity)
                            : material.PlannedQuantity;
                    }
                }
                // Last link of the chain when no material screen is needed.
                PerformPDCBooking();
            }
        }

        /// <summary>
        /// Without book-and-stay, finishing and sending are left to the confirmation screen's
        /// handlers. With it, everything happens here and the user is sent back to a screen that
        /// depends on how much of the operation is still open.
        /// </summary>
        internal void PerformPDCBooking()
        {
            if (!IsPartialBookAndStay)
            {
                UIConnector.NewJobConfirmationScreen();
            }
            else
            {
                // Book-and-stay path: the booking is finished and sent right away without the
                // confirmation screen, and it is taken back out of the created list once sent.
                FinishPDCBooking();
                // ProcessCreatedBookings sends the whole list, so any bookings already in
                // CreatedPDCBookings go to the server in the same call.
                CreatedPDCBookings.Add(CurrentPDCBooking);
                ProcessCreatedBookings();
                CreatedPDCBookings.Remove(CurrentPDCBooking);
                // The message shows the Code that ProcessCreatedBookings set, so several new codes
                // appear joined by "##".
                UIConnector.ShowInformationMessage(UIConnector.TranslateText("PDCBookingHasBeenCreated", CurrentPDCBooking.Code));
                Operation operation = null;
                if (RunningJobsSelectedOperations != null && RunningJobsSelectedOperations.Count > 0)
                {
                    using (PDCService pdcService = new PDCService())
                    {
                        // Operations are fetched again so the open quantity reflects this booking;
                        // the user goes back to the stop screen only while some quantity is still
                        // open.
                        List<Operation> operations = pdcService.Instance.GetActivePendingOperations(BLRequestCtx, Employee.EmpNumber);
                        // Only the first selected operation is looked up again, matched by
                        // OperationCode among the employee's active pending operations.
                        List<Operation> filteredRunningJobsOperations = operations.Where(o => o.OperationCode == RunningJobsSelectedOperations[0].OperationCode).ToList();
                        operation = (filteredRunningJobsOperations.Count > 0 ? filteredRunningJobsOperations[0] : null);
                    }
                    if (operation != null)
                    {
                        // Later reads of element 0, such as the start time in FinishPDCBooking,
                        // use the refreshed operation.
                        RunningJobsSelectedOperations[0] = operation;
                        if (operation.OpenQuantity != 0M) UIConnector.GoBackToScreen(StopJobScreen);
                        else UIConnector.GoBackToScreen(RunningJobsScreen);
                    }
                    else
                    {
                        UIConnector.GoBackToScreen(RunningJobsScreen);
                    }
                }
                else
                {
                    // Without selected running operations the user goes back to the login screen.
                    UIConnector.GoBackToScreen(LoginScreen);
                }
            }
        }
        /// <summary>
        /// Builds an unsaved booking. Planned materials and products come from the server for the
        /// given quantities, and the rest comes from the operation and the current selections. The
        /// result is returned and not assigned to CurrentPDCBooking here. Employee must be set
        /// unless report-completion mode is on.
        /// </summary>
        internal PDCBooking CreateNewPDCBooking(Operation operation, String workCenterCode, Decimal completedQuantity, Decimal rejectedQuantity, String comment, bool isJobCompleted)
        {
            PDCBooking result = new PDCBooking();
            using (PDCService pdcService = new PDCService())
            {
                // Both queries receive the completed and rejected quantities along with the
                // posting code.
                List<PDCMaterial> plannedMaterials = pdcService.Instance.GetMaterialsForOperation(BLRequestCtx, operation.Code, workCenterCode, CurrentPDCBookingPostingCode, completedQuantity, rejectedQuantity);
                List<PDCProduct> plannedByProducts = pdcService.Instance.GetProductsForOperation(BLRequestCtx, operation.Code, workCenterCode, CurrentPDCBookingPostingCode, completedQuantity, rejectedQuantity);
                // Planned material quantities are copied in when pre-fill is on or the material
                // screen is skipped, since otherwise nothing would fill them; PMX-managed
                // warehouses round them to the configured decimals.
                if (Configuration.PDCPreFillPlannedMaterialQuantities || Configuration.PDCSkipMaterialQuantitiesScreen)
                    foreach (PDCMaterial m in plannedMaterials)
                    {
                       m.Quantity = operation.IsPMXManagedWarehouse ? RoundDecimalQuantity(m.PlannedQuantity) : m.PlannedQuantity;
                    }
                // Main and unfinished products always receive the entered quantities. Other
                // products receive them only with pre-fill on or their screen skipped. For
                // example, 5 good and 1 rejected puts 5 and 1 on the main product.
                foreach (PDCProduct p in plannedByProducts)
                    if (p.IsMainProduct || p.IsUnfinishedProduct || Configuration.PDCPreFillPlannedByProductQuantities || Configuration.PDCSkipByProductQuantitiesScreen)
                    {
                        p.CompletedQuantity = completedQuantity;
                        p.RejectedQuantity = rejectedQuantity;
                    }
                // Code and Name stay null until the server creates the booking.
                result.Code = result.Name = null;
                result.IsNew = true;
                result.ApprovalAccepted = false;
                result.ApprovalRejected = false;
                result.CompletedQuantity = completedQuantity;
                result.RejectedQuantity = rejectedQuantity;
                // Durations start at zero. FinishPDCBooking or the server factors in
                // ProcessCreatedBookings fill them later.
                result.MachineDuration = 0;
                result.PersonDuration = 0;
                result.Processed = false;
                if (CurrentBookingIsReportCompletion)
                    result.EmployeeID = ReportCompletionEmployee;
                else
                    result.EmployeeID = Employee.EmpNumber;
                // Date and time are split from the posting timestamp, so 14:30 on a given day
                // gives that day's midnight plus a 14:30 time span.
                result.Date = RunningJobsPostingDateTime.Date;
                result.Time = RunningJobsPostingDateTime - RunningJobsPostingDateTime.Date;
                result.Materials = plannedMaterials;
                result.ByProducts = plannedByProducts;
                result.MainProduct = null;
                // If several planned products are flagged main or unfinished, the last one wins;
                // it is then removed from ByProducts so it is not booked twice.
                foreach (PDCProduct p in plannedByProducts)
                {
                    if (p.IsMainProduct || p.IsUnfinishedProduct)
                    {
                        result.MainProduct = p;
                    }
                }
                // ByProducts is the same list object as plannedByProducts, so the main product
                // leaves the by-product list and stays only in MainProduct.
                if (result.MainProduct != null) result.ByProducts.Remove(result.MainProduct);
                result.OperationCode = operation.OperationCode;
                result.OperationName = operation.OperationName;
                result.PDCBookingCode = CurrentPDCBookingPostingCode;
                // Product code and name come from the operation, not from the MainProduct entry.
                result.ProductCode = operation.MainProductCode;
                result.ProductName = operation.MainProductName;
                result.ProductionOrderDocEntry = operation.ProductionOrderDocEntry;
                result.ProductionOrderDocNum = operation.ProductionOrderDocNum;
                result.ProductionOrderOperationID = operation.Code;
                result.ScannedOperationID = operation.ScannedOperationID;
                result.WorkCenterCode = workCenterCode;
                result.Comment = comment;
                // Without a selected bin location, BinLocation and BinLocationName keep their
                // defaults.
                if (SelectedBinLocation != null)
                {
                    result.BinLocation = SelectedBinLocation.InternalNumber;
                    result.BinLocationName = SelectedBinLocation.BinLocationCode;
                }
                result.IsJobCompleted = isJobCompleted;
                result.IsPmxManagedWarehouse = operation.IsPMXManagedWarehouse;

                #region Customization CWs start

                // With a count of zero, CoWorkerIDs and NumberOfCoWorkers keep their defaults.
                // Above zero, SelectedCoWorkers must be non-null.
                if (NumberOfCoWorkers > 0)
                {
                    // Co-worker employee numbers are de-duplicated, so choosing the same person
                    // twice adds one ID, while NumberOfCoWorkers is stored as given.
                    List<int> coWorkerIds = new List<int>();
                    foreach (Employee cw in SelectedCoWorkers)
                    {
                        if (!coWorkerIds.Contains(cw.EmpNumber)) coWorkerIds.Add(cw.EmpNumber);
                    }
                    result.CoWorkerIDs = coWorkerIds;
                    result.NumberOfCoWorkers = NumberOfCoWorkers;
                }
                #endregion Customization end

            }
            return result;
        }

        /// <summary>
        /// Sets durations and the posting timestamp for Partial and Stop bookings, measured from
        /// the job's start to the server time read at entry.
        /// </summary>
        internal void FinishPDCBooking()
        {
            DateTime now = ServerTime;
            switch (CurrentPDCBookingBookingMode)
            {
                case BookingMode.Partial:
                case BookingMode.Stop:
                     // Starts at one for the booking employee; only Partial and Stop modes compute
                     // durations, and every other mode leaves the booking untouched.
                     Int32 numberOfUsedHumanResources = 1;
                     using (PDCService pdcService = new PDCService())
                     {
                         // The co-worker count from the last start-job booking for this operation,
                         // work center and employee replaces the count on the current booking.
                         // When none is found, the booking keeps its own count and the head count
                         // stays at one.
                         PDCBooking lastStartJobPDCBooking = pdcService.Instance.QueryLastStartJobPDCBooking(BLRequestCtx, CurrentPDCBooking.ProductionOrderOperationID, CurrentPDCBooking.WorkCenterCode, CurrentPDCBooking.EmployeeID);
                         if (lastStartJobPDCBooking != null)
                         {
                             CurrentPDCBooking.NumberOfCoWorkers = lastStartJobPDCBooking.NumberOfCoWorkers;
                             numberOfUsedHumanResources += lastStartJobPDCBooking.NumberOfCoWorkers;
                         }
                     }
                    // Seconds are cut off both ends before subtracting, so durations are whole
                    // minutes; 10:05:59 to 10:07:01 counts as 10:05 to 10:07, which is 120
                    // seconds.
                    DateTime dateTimeEnd = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
                    // A report-completion booking measures from the chosen booking's date and
                    // time; otherwise it measures from the last booking of the first selected
                    // running operation, which must exist.
                    DateTime dateTimeStart = (CurrentBookingIsReportCompletion
                        ? ReportCompletionBooking.Date + ReportCompletionBooking.Time
                        : RunningJobsSelectedOperations[0].LastPDCBookingDate + RunningJobsSelectedOperations[0].LastPDCBookingTime);
                    DateTime dateTimeStartCut = new DateTime(dateTimeStart.Year, dateTimeStart.Month, dateTimeStart.Day, dateTimeStart.Hour, dateTimeStart.Minute, 0);
                     // Person duration is scaled by the head count, the booking employee plus the
                     // co-workers from the last start-job booking; 600 seconds with two co-workers
                     // gives 1800. Machine duration is not scaled.
                     CurrentPDCBooking.MachineDuration = Convert.ToDecimal((dateTimeEnd - dateTimeStartCut).TotalSeconds);
                     CurrentPDCBooking.PersonDuration = Convert.ToDecimal((dateTimeEnd - dateTimeStartCut).TotalSeconds * numberOfUsedHumanResources);
                     // Each ServerTime read is a separate server call, so Date and Time come from
                     // two calls and can fall on different days around midnight.
                     CurrentPDCBooking.Date = ServerTime.Date;
                     CurrentPDCBooking.Time = ServerTime - ServerTime.Date;
                     // Clearing the selected bin location and SSCC keeps them from carrying over
                     // into the next booking.
                     SelectedBinLocation = null;
                     SelectedSSCC = null;
                    break;
            }
        }

        /// <summary>
        /// Builds four comma-separated lists in matching order, one entry per non-auto-started
        /// booking. Both server factor queries receive these lists, and the factors returned, keyed
        /// by operation ID, set the durations on the matching bookings. Then every created booking
        /// goes to the server in one call.
        /// </summary>
        internal void ProcessCreatedBookings()
        {
            using (PDCService pdcService = new PDCService())
            {
                // The separator starts empty, so the first entry has no leading comma. Two
                // bookings give "id1,id2".
                String operationList = "";
                String workCenterList = "";
                String completedQuantityList = "";
                String rejectedQuantityList = "";
                Dictionary<String, PDCBooking> pdcBookingDictionary = new Dictionary<string, PDCBooking>();
                String separator = "";
                if (!IsSimpleJobMode)
                {
                    foreach (PDCBooking pdcBooking in CreatedPDCBookings)
                    {
                        // Auto-started job bookings are still sent to CreatePDCBookings below, but
                        // they get no duration factors and are left out of the lists sent to the
                        // server.
                        if (AutoStartJobBookings != null && AutoStartJobBookings.Contains(pdcBooking)) 
                            continue;
                        
                        // Keys are operation IDs, so two created bookings for the same operation
                        // make Add throw; the duration factor lookups below rely on each key being
                        // unique.
                        pdcBookingDictionary.Add(pdcBooking.ProductionOrderOperationID, pdcBooking);
                        operationList += separator + pdcBooking.ProductionOrderOperationID;
                        workCenterList += separator + pdcBooking.WorkCenterCode;
                        // XmlConvert writes decimals with a culture-independent point, so the
                        // comma-separated list stays parseable whatever the terminal's decimal
                        // separator is.
                        completedQuantityList += separator + XmlConvert.ToString(pdcBooking.CompletedQuantity);
                        rejectedQuantityList += separator + XmlConvert.ToString(pdcBooking.RejectedQuantity);
                        separator = ",";
                    }
                    // The employee is the report-completion employee or the logged-in one, the
                    // same choice CreateNewPDCBooking makes for the booking's EmployeeID.
                    List<KeyValuePair<String, Decimal>> factorValuePairs = pdcService.Instance.QueryPersonalDurationFactors(BLRequestCtx,
                        1,
                        CurrentBookingIsReportCompletion ? ReportCompletionEmployee : Employee.EmpNumber,
                        operationList,
                        workCenterList,
                        completedQuantityList,
                        rejectedQuantityList,
                        UIConnector.GetTerminalID());
                    if (factorValuePairs != null)
                    {
                        foreach (KeyValuePair<String, Decimal> factorValuePair in factorValuePairs)
                        {
                            // Person duration is the server factor times the number of people on
                            // the job; a factor of 120 with two co-workers gives 120 * 3 = 360.
                            pdcBookingDictionary[factorValuePair.Key].PersonDuration = factorValuePair.Value * Convert.ToDecimal((1 + pdcBookingDictionary[factorValuePair.Key].NumberOfCoWorkers));
                        }
                    }
                    // Machine factors are applied as returned, without the head-count scaling used
                    // for person duration.
                    factorValuePairs = pdcService.Instance.QueryMachineDurationFactors(BLRequestCtx,
                        1,
                        CurrentBookingIsReportCompletion ? ReportCompletionEmployee : Employee.EmpNumber,
                        operationList,
                        workCenterList,
                        completedQuantityList,
                        rejectedQuantityList,
                        UIConnector.GetTerminalID());
                    if (factorValuePairs != null)
                    {
                        foreach (KeyValuePair<String, Decimal> factorValuePair in factorValuePairs)
                        {
                            pdcBookingDictionary[factorValuePair.Key].MachineDuration = factorValuePair.Value;
                        }
                    }
                }
                // The server returns the new booking codes joined by commas; they are stored
                // joined by "##" instead, so "A,B" becomes "A##B".
                CurrentPDCBooking.Code = pdcService.Instance.CreatePDCBookings(BLRequestCtx, CreatedPDCBookings).Value.Replace(",", "##");
            }
        }

        /// <summary>
        /// Checks run in a fixed order, so a booking that is both processed and rejected reports
        /// Processed, and one both rejected and accepted reports the rejected state.
        /// </summary>
        internal AppLogicBaseInterfaces.ScreenState GetScreenStateForCurrentPDCbooking()
        {
            if (CurrentPDCBooking == null) return AppLogicBaseInterfaces.ScreenState.NewScreen;
            if (CurrentPDCBooking.Processed) return AppLogicBaseInterfaces.ScreenState.Processed;
            if (CurrentPDCBooking.ApprovalRejected) return AppLogicBaseInterfaces.ScreenState.Rejectd;
            if (CurrentPDCBooking.ApprovalAccepted) return AppLogicBaseInterfaces.ScreenState.Accepted;
            return AppLogicBaseInterfaces.ScreenState.NewScreen;
        }

        /// <summary>
        /// Every read opens a service and makes one server call.
        /// </summary>
        internal DateTime ServerTime
        {
            get
            {
                DateTime result;
                using (PDCService pdcService = new PDCService())
                {
                    result = pdcService.Instance.GetServerTime(BLRequestCtx).Value;
                }
                // A missing server value throws on Value. The result is always returned in UTC.
                return result.ToUniversalTime();
            }
        }

        /// <summary>
        /// Forwards the print request to the server with the session's request context and returns
        /// its result.
        /// </summary>
        public UserPrintingResults UserPrinting(UserPrintingRequest printData)
        {
            using (PDCService pdcService = new PDCService()) return pdcService.Instance.UserPrinting(BLRequestCtx, printData);
        }

        /// <summary>
        /// Reloads the terminal configuration with the logged-in employee's number, replacing the
        /// one Connect loaded for employee 0. Employee must be set.
        /// </summary>
        internal void GetExtendedTerminalConfigurationFromServer()
        {
            using (PDCService pdcService = new PDCService())
            {
                ExtendedTerminalConfiguration = pdcService.Instance.GetExtendedTerminalConfiguration(BLRequestCtx, Employee.EmpNumber, UIConnector.GetTerminalID());
            }
        }

        /// <summary>
        /// Bins are cached per warehouse on first request; a server result is kept even when empty,
        /// so later calls do not ask again.
        /// </summary>
        internal List<BinLocation> GetBinLocationsByWarehouse(String warehouseCode)
        {
            // The cache is created on first use.
            if (myBinLocationCache == null) myBinLocationCache = new Dictionary<string, List<BinLocation>>();
            List<BinLocation> binLocations = null;
            if (!myBinLocationCache.ContainsKey(warehouseCode))
            {
                using (PDCService pdcService = new PDCService())
                {
                    binLocations = pdcService.Instance.GetBinLocationsByWareHouseCode(BLRequestCtx, warehouseCode);
                    myBinLocationCache.Add(warehouseCode, binLocations);
                    return binLocations;
                }
            }
            else return myBinLocationCache[warehouseCode];
        }

        /// <summary>
        /// Searches the full bin list, so the first call loads every warehouse through
        /// GetAllBinLocations.
        /// </summary>
        internal BinLocation GetBinLocationByCode(String binLocationCode)
        {
            BinLocation binLocation = (from w in GetAllBinLocations() where w.BinLocationCode == binLocationCode select w).FirstOrDefault();
            // An unknown code yields an empty BinLocation rather than null, so callers can read
            // WarehouseCode without a null check.
            return binLocation != null ? binLocation : new BinLocation();
        }

        /// <summary>
        /// The first call loads every warehouse in one request and marks the cache full. Later
        /// calls build a new list from the cache, grouped by warehouse, so their order can differ
        /// from the first result.
        /// </summary>
        internal List<BinLocation> GetAllBinLocations()
        {
            // Once the full list has been loaded, it is rebuilt from the per-warehouse cache
            // instead of calling the server.
            if (myBinLocationCacheFull) return myBinLocationCache.Values.SelectMany(x => x).ToList();
            
            using (PDCService pdcService = new PDCService())
            {
                List<BinLocation> binLocations = pdcService.Instance.GetBinLocationsByWareHouseCode(BLRequestCtx, null);
                // Loading the full list replaces the whole cache, including warehouses fetched one
                // by one earlier.
                myBinLocationCache = new Dictionary<string, List<BinLocation>>();
                foreach (BinLocation binLocation in binLocations)
                {
                    if (!myBinLocationCache.ContainsKey(binLocation.WarehouseCode)) myBinLocationCache.Add(binLocation.WarehouseCode, new List<BinLocation>());
                    myBinLocationCache[binLocation.WarehouseCode].Add(binLocation);
                }
                myBinLocationCacheFull = true;
                // Returns the server list itself; only later calls build new lists from the cache.
                return binLocations;
            }
        }

        /// <summary>
        /// Loaded once per instance and never refreshed here. The cached list itself is returned,
        /// so anything a caller adds becomes part of the cache, which GenerateSSCC relies on.
        /// </summary>
        internal List<SerialShippingContainer> GetAllSSCC()
        {
            if (mySSCCCache != null) return mySSCCCache;
            using (PDCService pdcService = new PDCService())
            {
                mySSCCCache = pdcService.Instance.GetSSCCByStorageLocationCode(BLRequestCtx, null);
                return mySSCCCache;
            }
        }

        /// <summary>
        /// Not cached; every call asks the server again.
        /// </summary>
        internal List<SerialShippingContainer> GetSSCCByStorageLocationCode(String storageLocationCode)
        {
            using (PDCService pdcService = new PDCService())
            {
                return pdcService.Instance.GetSSCCByStorageLocationCode(BLRequestCtx, storageLocationCode);
            }
        }

        internal SerialShippingContainer GenerateSSCC()
        {
            using (PDCService pdcService = new PDCService())
            {
                SerialShippingContainer sscc = pdcService.Instance.GenerateSSCC(BLRequestCtx);
                // A newly generated SSCC is added to the cache so later code lookups find it
                // without a server call.
                GetAllSSCC().Add(sscc);
                return sscc;
            }
        }

        /// <summary>
        /// Null or empty input returns null without a lookup. Otherwise the cache is checked first
        /// and the server only on a miss.
        /// </summary>
        internal SerialShippingContainer GetSSCCByCode(String sscc)
        {
            if (String.IsNullOrEmpty(sscc)) return null;
            SerialShippingContainer toReturn = (from s in GetAllSSCC() where s.SSCC == sscc select s).FirstOrDefault();
            if (toReturn == null)
            {
                using (PDCService pdcService = new PDCService())
                {
                    toReturn = pdcService.Instance.ValidateExistingSSCC(BLRequestCtx, sscc);
                    // Only a server-validated SSCC with a positive LUID is cached; others are
                    // returned but checked again on the next lookup.
                    if (toReturn != null && toReturn.LUID > 0)
                        GetAllSSCC().Add(toReturn);
                }
            }
            return toReturn;
        }

        /// <summary>
        /// Compares each bin's warehouse with the one before it and warns at the first change. For
        /// example, A in W1, B in W1 and C in W2 warns at C and returns false. An empty list
        /// returns true.
        /// </summary>
        internal bool CheckBinLocationsHaveSameWarehouse(List<PDCBinLocation> binLocations)
        {
            String previousWarehouseCode = null;
            foreach (PDCBinLocation binLocation in binLocations)
            {
                String warehouseCode = GetBinLocationByCode(binLocation.BinLocationName).WarehouseCode;
                if (previousWarehouseCode != null && previousWarehouseCode != warehouseCode)
                {
                    UIConnector.ShowWarningMessage(UIConnector.TranslateText("BinLocationsMustHaveSameWarehouse", binLocation.BinLocationName));
                    return false;
                }
                previousWarehouseCode = warehouseCode;
            }
            return true;
        }

        /// <summary>
        /// True when the warehouse's bin list, fetched through the per-warehouse cache, has at
        /// least one bin with this code.
        /// </summary>
        internal bool ValidateWarehouseBinLocation(String binLocationCode, String warehouseCode)
        {
            List<BinLocation> binLocations = GetBinLocationsByWarehouse(warehouseCode);
            return binLocations.Count(x => x.BinLocationCode == binLocationCode) > 0;
        }

        /// <summary>
        /// Decides whether the product's serial or batch entries still disagree with its good and
        /// rejected quantities. Products that are neither serial nor batch never need adjusting.
        /// </summary>
        internal Boolean CheckProductsNeedSerialBatchAdjusting(PDCProduct product)
        {
            if (product.IsSerial)
            {
                // Serial products need one serial number per unit; fractional quantities are
                // truncated, so 2.7 good plus 1 rejected expects 3 numbers.
                return ((Int32)product.CompletedQuantity + (Int32)product.RejectedQuantity != product.SerialBatchNumbers.Count);
            }
            else if (product.IsBatch)
            {
                Decimal serialBatchQuantity = 0;
                foreach (PDCSerialBatch pdcSerialBatch in product.SerialBatchNumbers)
                {
                    serialBatchQuantity += pdcSerialBatch.Quantity;
                }
                // Batch products need the batch quantities to add up exactly to good plus
                // rejected.
                return (serialBatchQuantity != (product.CompletedQuantity + product.RejectedQuantity));
            }
            return false;
        }

        public void Quit()
        {
            using (PDCService pdcService = new PDCService())
            {
                pdcService.Instance.Quit(BLRequestCtx); //ignore response
            }
        }

        internal Decimal RoundDecimalQuantity(Decimal qty)
        {
            // Rounds to the configured quantity decimals using the default banker's rounding, so
            // with 2 digits 1.005 becomes 1.00.
            return Math.Round(qty, QuantityFormatInfo.NumberDecimalDigits);
        }

        /// <summary>
        /// Builds the quantity format from the server's decimal and thousands separators and the
        /// given number of decimals. The separators come from AdminInfo, so it must be loaded
        /// first.
        /// </summary>
        private NumberFormatInfo CreateNumberFormatInfo(int decimalDigits)
        {
            NumberFormatInfo nfi = new NumberFormatInfo();
            nfi.NumberDecimalDigits = decimalDigits;
            nfi.NumberDecimalSeparator = AdminInfo.DecimalSeparator;
            nfi.NumberGroupSeparator = AdminInfo.ThousandSeparator;
            // Nine explicit groups of three give thousands grouping for numbers of up to about 30
            // digits.
            nfi.NumberGroupSizes = new Int32[] { 3, 3, 3, 3, 3, 3, 3, 3, 3 };
            return nfi;
        }

        /// <summary>
        /// Makes a new attribute with the descriptive fields copied from the source. ValidValues is
        /// the same list reference as in the source, not a new list.
        /// </summary>
        internal BatchAttribute CopyBatchAttributes(BatchAttribute ba)
        {
            BatchAttribute result = new BatchAttribute();
            result.SAPAttributeFieldName = ba.SAPAttributeFieldName;
            result.Code = ba.Code;
            result.UI_DisplayedAttributeValue = ba.UI_DisplayedAttributeValue;
            result.IsBatchUDF = ba.IsBatchUDF;
            result.IsRequired = ba.IsRequired;
            result.IsSAPAttribute = ba.IsSAPAttribute;
            result.HasValue = ba.HasValue;
            result.IsWMSAttribute = ba.IsWMSAttribute;
            result.ItemCode = ba.ItemCode;
            result.Name = ba.Name;
            result.PDCBookingCode = ba.PDCBookingCode;
            // The copy takes the selected serial or batch number when there is one, so the
            // attribute is tied to that batch instead of the source's.
            result.SerialBatchNumber = (SelectedPDCSerialBatch != null) ? SelectedPDCSerialBatch.SerialBatchNumber : ba.SerialBatchNumber;
            result.WMSAttributeCode = ba.WMSAttributeCode;
            result.WMSAttributeConvertor = ba.WMSAttributeConvertor;
            result.AttributeName = ba.AttributeName;
            // Only the value field that matches the convertor type is copied; the other value
            // fields keep their defaults.
            switch (ba.WMSAttributeConvertor)
            {
                case BatchAttributeTypeWMSConvertor.DateTime:
                    result.DateTimeValue = ba.DateTimeValue;
                    break;
                case BatchAttributeTypeWMSConvertor.Double:
                    result.DoubleValue = ba.DoubleValue;
                    break;
                case BatchAttributeTypeWMSConvertor.Integer:
                    result.IntValue = ba.IntValue;
                    break;
                case BatchAttributeTypeWMSConvertor.ValidValues:
                    result.StringValue = ba.StringValue;
                    result.ValidValues = ba.ValidValues;
                    break;
                case BatchAttributeTypeWMSConvertor.String:
                case BatchAttributeTypeWMSConvertor.Bool:
                case BatchAttributeTypeWMSConvertor.Char:
                    result.StringValue = ba.StringValue;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns false at the first required attribute without a displayed value and shows which
        /// batch and attribute it is. SerialBatchPickerCurrentProduct must be set whenever the
        /// checks run.
        /// </summary>
        internal bool ValidatePDCBatchAttributesForCurrentProduct()
        {
            // Required-attribute checks run only for PMX-managed warehouses with batch attributes
            // enabled and updateable; in every other case this validation passes.
            if (!(IsPMXManagedWarehouse && Configuration.EnablePDCBatchAttributes) || !Configuration.UpdateablePDCBatchAttributes)
                return true;
            foreach (PDCSerialBatch pdcSerialBatch in SerialBatchPickerCurrentProduct.SerialBatchNumbers)
            {
                if (pdcSerialBatch.BatchAttributes == null)
                {
                    // A missing attribute list is created empty here, which counts as valid.
                    pdcSerialBatch.BatchAttributes = new List<BatchAttribute>();
                }
                else
                {
                    foreach (BatchAttribute batchAttribute in pdcSerialBatch.BatchAttributes)
                    {
                        // Only null or empty counts as unset, so a value of one space passes.
                        if (batchAttribute.IsRequired && string.IsNullOrEmpty(batchAttribute.UI_DisplayedAttributeValue))
                        {
                            UIConnector.ShowErrorMessage(UIConnector.TranslateText("BatchNumberHasRequiredBatchAttributeButNotSet", pdcSerialBatch.SerialBatchNumber, batchAttribute.AttributeName));
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Gated by the same three flags as ValidatePDCBatchAttributesForCurrentProduct.
        /// SelectedPDCSerialBatch and SerialBatchPickerCurrentProduct must both be set.
        /// </summary>
        internal void GetBatchAttributesForSerialBatchItem()
        {
            if (!IsPMXManagedWarehouse || !Configuration.EnablePDCBatchAttributes || !Configuration.UpdateablePDCBatchAttributes)
                return;

            if (SelectedPDCSerialBatch.BatchAttributes == null) SelectedPDCSerialBatch.BatchAttributes = new List<BatchAttribute>();
            // Attributes are fetched from the server only while the list is empty, so values
            // already entered are not overwritten.
            if (SelectedPDCSerialBatch.BatchAttributes.Count == 0)
            {
                using (PDCService pdcService = new PDCService())
                {
                    SelectedPDCSerialBatch.BatchAttributes = pdcService.Instance.QueryBatchAttributesForItemAndBatch(BLRequestCtx, SerialBatchPickerCurrentProduct.ProductCode, SelectedPDCSerialBatch.SerialBatchNumber);
                }
            }
        }

        /// <summary>
        /// Loads all employees from the server and fills each UIName with the first and last name
        /// joined by one space. An empty last name leaves a trailing space.
        /// </summary>
        internal List<Employee> GetAllPDCemployees()
        {
            List<Employee> returnable;

            using (PDCService pdcService = new PDCService())
            {
                returnable = pdcService.Instance.GetAllPDCemployees(BLRequestCtx);

                foreach (Employee emp in returnable)
                {
                    emp.UIName = emp.FirstName + " " + emp.LastName;
                }

            }

            return returnable;
        }

        /// <summary>
        /// Restores the co-worker state to empty: no employees, an empty ID string and a count of
        /// zero. Logout calls it so a new login starts clean.
        /// </summary>
        internal void ResetCoWorkerList()
        {
            SelectedCoWorkers = new List<Employee>();
            SelectedCoWorkerEmpIDs = String.Empty;
            NumberOfCoWorkers = 0;
        }
    }
}
