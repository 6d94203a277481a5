/*
 * Drives the start-job screen: the user scans an operation, picks a work center and optional
 * co-workers, then starts a setup, a job or an approval. An operation scan sets ScannedOperation,
 * AvailableWorkCenters and SelectedWorkCenter as one group, and the scan, choose and start
 * handlers all read that group. Each start first runs local checks, then service checks through a
 * PDCService, then a server user query. When that query returns a warning, a message box is shown,
 * and an OK answer resumes the action through OnOKAnsweredForUserQueryWarningResponse. Co-worker
 * choices and booking results are kept on the shared AL state rather than in this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using BXPPSMobilePDCData;

namespace PeltaLio.Events
{
    public class StartJobEvents : EventsBase, IStartJobEvents
    {
        /// <summary>
        /// These IDs tag the warning message boxes, so that OnOKAnsweredForUserQueryWarningResponse
        /// knows which confirmed action to resume; each is passed as the last argument to
        /// UI.NewMessageBoxScreen.
        /// </summary>
        public const string MSGBXID_StartNewOperation_Job = "SNO_Job";
        public const string MSGBXID_StartNewOperation_Setup = "SNO_Setup";
        public const string MSGBXID_StartNewOperation_Admin = "SNO_Admin";

        /// <summary>
        /// Hides the base Screen behind the typed interface; the cast holds because the constructor
        /// only accepts an IStartJobScreen and hands it to the base.
        /// </summary>
        protected new IStartJobScreen Screen
        {
            get
            {
                return (IStartJobScreen)base.Screen;
            }
        }

        /// <summary>
        /// This field, AvailableWorkCenters and SelectedWorkCenter are cleared together on every
        /// empty or refused scan and by OnClearAllFields.
        /// </summary>
        private Operation ScannedOperation { get; set; }
        /// <summary>
        /// Filled only after an operation scan is accepted; OnWorkCenterScanned reads null here as
        /// meaning no valid operation has been entered yet.
        /// </summary>
        private List<WorkCenter> AvailableWorkCenters { get; set; }
        /// <summary>
        /// Can outlive a new operation scan: it is kept only when no terminal default is set and
        /// the new operation's candidate list still holds its code.
        /// </summary>
        private WorkCenter SelectedWorkCenter { get; set; }

        public StartJobEvents(IStartJobScreen screen)
            : base(screen)
        {
            // Stores this screen on the shared AL state.
            AL.StartJobScreen = screen;
        }

        #region Form events

        public override void OnLoad()
        {
            try
            {
                base.OnLoad();

                // The caption depends on whether the screen was opened from running jobs; OnLogout
                // reads the same flag to choose between closing the screen and logging out.
                Screen.SetCancelButtonCaption(AL.StartJobScreenComesFromRunningJobs);
                Screen.FillDefaultWorkCenterCode(AL.ExtendedTerminalConfiguration.WorkCenter);
                Screen.SetOperationCFLEnabled(AL.ExtendedTerminalConfiguration.OperationSelectFromList);
                Screen.SetWorkCenterEditable(AL.ExtendedTerminalConfiguration.WorkCenterModification);

                // A configured maximum of 0 leaves the co-worker control read-only.
                Screen.SetCoWorkersEditable(AL.Configuration.MaximumNumberOfCoWorkersOnPDCStartJobScreen > 0);

                if (AL.IsSimpleJobMode)
                    Screen.SetSimplePDCModeControlState();

                // Makes the co-worker list and the ID string non-null before the chooser or the
                // selection handler use them.
                if (AL.SelectedCoWorkers == null)
                    AL.SelectedCoWorkers = new List<Employee>();
                if (AL.SelectedCoWorkerEmpIDs == null)
                    AL.SelectedCoWorkerEmpIDs = string.Empty;
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public override void OnUnload()
        {
            try
            {
                base.OnUnload();
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnLogout()
        {
            try
            {
                // Co-workers are reset before either branch, so a selection does not carry over to
                // the next visit.
                AL.ResetCoWorkerList();
                if (AL.StartJobScreenComesFromRunningJobs)
                {
                    Screen.CloseScreen();
                }
                else
                {
                    AL.Logout();
                }
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        /// <summary>
        /// An empty ID clears state and fields without calling the service. Otherwise the operation
        /// is looked up, and it is refused if unknown, not PDC-enabled or outsourced while the
        /// terminal disallows outsourced operations; an accepted one fills the screen and gets a
        /// work center chosen.
        /// </summary>
        public void OnOperationIDScanned(string operationID)
        {
            try
            {
                if (string.IsNullOrEmpty(operationID))
                {
                    ScannedOperation = null;
                    AvailableWorkCenters = null;
                    SelectedWorkCenter = null;
                    Screen.ClearOperationWorkCenterAndDetailsFields();
                }
                else
                {
                    using (PDCService svc = new PDCService())
                    {
                        // One PDCService serves both the lookup and the later work-center query,
                        // and it is disposed when the using block ends, also on the early return.
                        ScannedOperation = svc.Instance.GetOperationByID(BLRequestCtx, operationID);
                        // Unknown and PDC-disabled operations are cleared alike. The operation is
                        // kept before clearing so the message can tell the two cases apart.
                        if (ScannedOperation == null || !ScannedOperation.IsPDCEnabled)
                        {
                            Operation refused = ScannedOperation;
                            ScannedOperation = null;
                            AvailableWorkCenters = null;
                            SelectedWorkCenter = null;
                            Screen.ClearOperationWorkCenterAndDetailsFields();
                            Screen.FocusOnOperationField();
                            if (refused != null)
                            {
                                // With a terminal default work center, the message names that
                                // center and the operation and lists the codes where booking is
                                // allowed, joined as "WC1, WC2".
                                if (!string.IsNullOrEmpty(AL.ExtendedTerminalConfiguration.WorkCenter))
                                    ShowErrorMessage("YouAreNotAllowedToBookOperationThisWorkCenter", AL.ExtendedTerminalConfiguration.WorkCenter, operationID,
                                        string.Join(", ", svc.Instance.GetAvailableWorkCentersForOperation(BLRequestCtx, refused.Feature).Select(w => w.Code)));
                                else
                                    ShowErrorMessage("BookingOnOperationIsNotAllowed", operationID);
                            }
                            else
                                ShowErrorMessage("NoOperationFound", operationID);
                        }
                        else
                        {
                            // A refused outsourced operation is cleared as an unknown one is.
                            if (!AL.ExtendedTerminalConfiguration.OutsourcedOperations && ScannedOperation.IsOutsourced)
                            {
                                ScannedOperation = null;
                                AvailableWorkCenters = null;
                                SelectedWorkCenter = null;
                                Screen.ClearOperationWorkCenterAndDetailsFields();
                                Screen.FocusOnOperationField();
                                ShowErrorMessage("BookingOnOutsourcedOperationIsNotAllowed", operationID);
                                // Returns before the operation is shown, so the screen keeps only
                                // the cleared fields.
                                return;
                            }

                            Screen.FillOperation(ScannedOperation);
                            // This AL flag follows the most recently accepted operation, not the
                            // selected work center.
                            AL.IsPMXManagedWarehouse = ScannedOperation.IsPMXManagedWarehouse;
                            // Candidates are fetched by the operation's Feature, not by its ID.
                            AvailableWorkCenters = svc.Instance.GetAvailableWorkCentersForOperation(BLRequestCtx, ScannedOperation.Feature);

                            // A terminal default takes precedence over a kept selection and over
                            // the operation's preferred center.
                            if (!string.IsNullOrEmpty(AL.ExtendedTerminalConfiguration.WorkCenter))
                            {
                                // Matches the code with case-sensitive ==; if the default is not a
                                // candidate, FillDefaultWorkCenter reports it and clears all
                                // fields.
                                var defaultWorkCenter = AvailableWorkCenters.FirstOrDefault(w => w.Code == AL.ExtendedTerminalConfiguration.WorkCenter);
                                FillDefaultWorkCenter(svc, defaultWorkCenter);
                            }
                            else if (SelectedWorkCenter != null && AvailableWorkCenters.Any(wc => wc.Code.Equals(SelectedWorkCenter.Code)))
                            {
                                // A kept selection still valid for the operation is refilled.
                                Screen.FillWorkCenterCode(SelectedWorkCenter);
                            }
                            else
                            {
                                // Otherwise the field is emptied and the center chosen as for a
                                // fresh scan. With several candidates and no match for the
                                // preferred center, none is selected.
                                SelectedWorkCenter = null;
                                Screen.EmptyWorkCenter();
                                // A single candidate is taken even if it differs from the
                                // preferred center. With candidates A and B and preferred B, B is
                                // selected. An empty candidate list goes to the else branch and
                                // ends with nothing selected.
                                if (AvailableWorkCenters.Count == 1)
                                {
                                    Screen.FillWorkCenterCode(AvailableWorkCenters[0]);
                                    SelectedWorkCenter = AvailableWorkCenters[0];
                                }
                                else
                                {
                                    // The preferred code is compared with case-sensitive Equals.
                                    if (!string.IsNullOrEmpty(ScannedOperation.PreferredWorkCenter))
                                    {
                                        foreach (var wc in AvailableWorkCenters)
                                        {
                                            if (wc.Code.Equals(ScannedOperation.PreferredWorkCenter))
                                            {
                                                Screen.FillWorkCenterCode(wc);
                                                SelectedWorkCenter = wc;
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With no preferred center, the field is filled with null,
                                        // which leaves it blank.
                                        Screen.FillWorkCenterCode(null);
                                        SelectedWorkCenter = null;
                                    }
                                }
                                // Focus moves to the work center field only in this branch, not
                                // when a default or kept selection was filled.
                                Screen.FocusOnWorkCenterField();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        /// <summary>
        /// Called only from the operation scan when a terminal default is set; a null workCenter
        /// means the default is not among AvailableWorkCenters.
        /// </summary>
        private void FillDefaultWorkCenter(PDCService pdcService, WorkCenter workCenter)
        {
            if (workCenter == null)
            {
                // Picks the message key by whether a terminal default is set; both keys receive
                // the same three arguments: default center, operation ID and the comma-joined
                // candidate codes.
                ShowErrorMessage(!string.IsNullOrEmpty(AL.ExtendedTerminalConfiguration.WorkCenter) ? "YouAreNotAllowedToBookOperationThisWorkCenter" : "BookingOnOperationIsNotAllowed",
                    AL.ExtendedTerminalConfiguration.WorkCenter, ScannedOperation.ScannedOperationID, string.Join(", ", AvailableWorkCenters.Select(w => w.Code)));
                // Clears the operation, the candidates, the selection and the co-worker list, so
                // the user must scan again.
                OnClearAllFields();
            }
            else
            {
                Screen.FillWorkCenterCode(workCenter);
                SelectedWorkCenter = workCenter;
            }
        }

        /// <summary>
        /// Unlike the clearing done on an empty or refused scan, this also resets the co-worker
        /// list.
        /// </summary>
        public void OnClearAllFields()
        {
            try
            {
                ScannedOperation = null;
                AvailableWorkCenters = null;
                SelectedWorkCenter = null;
                AL.ResetCoWorkerList();
                Screen.ClearOperationWorkCenterAndDetailsFields();
                Screen.FocusOnOperationField();
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnWorkCenterScanned(string workCenterCode)
        {
            try
            {
                // With no selection the old code is "", so an empty input with nothing selected
                // counts as unchanged.
                var oldWorkCenterCode = SelectedWorkCenter == null ? "" : SelectedWorkCenter.Code;
                // Stored on AL from the raw input before any validation, even when the code later
                // matches no candidate.
                AL.SelectedWorkCenterCode = workCenterCode;

                // The comparison ignores case: with "WC1" selected, an input of "wc1" refills the
                // field with the selection's own code and performs no lookup.
                if (string.Equals(oldWorkCenterCode, workCenterCode, StringComparison.OrdinalIgnoreCase))
                {
                    // no change on the screen
                    Screen.FillWorkCenterCode(SelectedWorkCenter);
                    return;
                }

                if (string.IsNullOrEmpty(workCenterCode))
                {
                    // An empty input only drops the selection; the screen field is not touched
                    // here.
                    SelectedWorkCenter = null;
                }
                else
                {
                    // A null list means no operation has been accepted yet, so the code cannot be
                    // checked.
                    if (AvailableWorkCenters == null)
                    {
                        SelectedWorkCenter = null;

                        Screen.FocusOnOperationField();
                        ShowErrorMessage("PleaseTypeAValidOperationIDFirst");
                    }
                    else
                    {
                        bool found = false;
                        foreach (var wc in AvailableWorkCenters)
                        {
                            // Matching here ignores case, unlike the case-sensitive matching used
                            // during the operation scan.
                            if (string.Equals(wc.Code, workCenterCode, StringComparison.OrdinalIgnoreCase))
                            {
                                Screen.FillWorkCenterCode(wc);
                                SelectedWorkCenter = wc;
                                found = true;
                                break;
                            }
                        }

                        // On no match the field is blanked and nothing is selected.
                        if (!found)
                        {
                            SelectedWorkCenter = null;
                            Screen.FillWorkCenterCode(null);

                            Screen.FocusOnWorkCenterField();
                            ShowErrorMessage("NoWorkCenterFoundForCode", workCenterCode);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnWorkCenterCFLClicked()
        {
            try
            {
                // The chooser needs the candidate list, which is fetched only together with an
                // accepted operation.
                if (ScannedOperation == null)
                {
                    ShowErrorMessage("PleaseTypeAValidOperationIDFirst");
                    Screen.FocusOnOperationField();
                }
                else
                {
                    // The chooser receives the candidates and marks the current selection.
                    UI.NewSimpleChooserScreen(Screen, AvailableWorkCenters, SelectedWorkCenter, SimpleChooserKind.WorkCenter, SimpleChooserKind.WorkCenter.ToString());
                }
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        /// <summary>
        /// Runs its checks in order, and each failure shows an error and returns: operation, work
        /// center, operation already closed, setup allowed, already started here, parallel limit,
        /// then the server user query. Local checks come before service calls.
        /// </summary>
        public void OnStartSetupPressed()
        {
            try
            {
                using (PDCService svc = new PDCService())
                {
                    if (ScannedOperation == null)
                    {
                        ShowErrorMessage("PleaseTypeAValidOperationIDFirst");
                        return;
                    }
                    if (SelectedWorkCenter == null)
                    {
                        ShowErrorMessage("PleaseSelectAValidWorkCenterFirst");
                        return;
                    }

                    // The service wraps its answer, so Value is cast to bool before the
                    // comparison.
                    if ((bool)svc.Instance.CheckOperationWasClosedAndFinished(BLRequestCtx, ScannedOperation.ScannedOperationID).Value == true)
                    {
                        ShowErrorMessage("ThisOperationHasBeenAlreadyClosed");
                        return;
                    }

                    // In simple job mode setups are allowed even when setup bookings are disabled
                    // in the configuration.
                    if (!AL.IsSimpleJobMode && !AL.Configuration.SetupBookingsEnabled)
                    {
                        ShowErrorMessage("SetupBookingsAreNotAllowed");
                        return;
                    }

                    if ((bool)svc.Instance.CheckOperationIsAlreadyStartedByEmployeeOnWorkCenter(BLRequestCtx,
                        ScannedOperation.ScannedOperationID, AL.Employee.EmpNumber, SelectedWorkCenter == null ? "" : SelectedWorkCenter.Code).Value == true)
                    {
                        ShowErrorMessage("YouHaveAlreadyStartedThisJobOnThisWorkCenter", SelectedWorkCenter.Code);
                        return;
                    }

                    List<Operation> lstActiveOperations = svc.Instance.GetActivePendingOperations(BLRequestCtx, AL.Employee.EmpNumber);
                    // The limit applies only when the maximum is at least 1. With a maximum of 2
                    // and two active operations the start is refused; a maximum of 0 means no
                    // limit.
                    if (lstActiveOperations.Count >= AL.Employee.MaximumParallelOperations && AL.Employee.MaximumParallelOperations >= 1)
                    {
                        ShowErrorMessage("TooManyActiveOperationsBreakAnActiveOperationToOpenANewOne");
                        return;
                    }

                    // Query kind 1 with the setup flag true and the scanned operation ID. An error
                    // stops here, a true Result proceeds at once, and otherwise a warning box
                    // tagged Setup waits for OK.
                    Response response = svc.Instance.StartNewOperationUserQuery(BLRequestCtx, 1, AL.Employee.EmpNumber, ScannedOperation.ScannedOperationID, true, AL.UIConnector.GetTerminalID());
                    if (!string.IsNullOrEmpty(response.Error))
                    {
                        ShowErrorMessage("PDCBookingValidationFailed", response.Error);
                        return;
                    }
                    if (response.Result)
                        _OnStartSetupPressed();
                    else
                    {
                        UI.NewMessageBoxScreen(Screen, MessageType.Warning, response.Warning, "OK", "Cancel", null, MSGBXID_StartNewOperation_Setup);
                    }
                }
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        /// <summary>
        /// Builds a Setup booking stamped with server time. Normal mode sends it to the service and
        /// navigates away; simple mode builds a back-dated booking set and opens the stop-job
        /// screen.
        /// </summary>
        private void _OnStartSetupPressed()
        {
            using (PDCService svc = new PDCService())
            {
                DateTime currentDateTime = AL.ServerTime;
                PDCBooking pdcBooking = GetNewPDCBooking(PDCPostingCodes.Setup, currentDateTime);

                if (!AL.IsSimpleJobMode)
                {
                    if (AL.CurrentPDCBooking == null)
                        AL.CurrentPDCBooking = new PDCBooking();
                    // The returned code has each comma replaced by "##", so "A,B" is stored as
                    // "A##B".
                    AL.CurrentPDCBooking.Code = svc.Instance.CreatePDCBookings(BLRequestCtx, new List<PDCBooking>() { pdcBooking }).Value.Replace(",", "##");
                    ShowInformationMessage("PDCBookingSuccessfullyCreated");
                    // When the configuration asks for logout after booking, the user returns to
                    // the login screen; otherwise the existing running-jobs screen is reused or a
                    // new one is opened.
                    if (AL.Configuration.PDCLogoutAfterBooking)
                        UI.GoBackToScreen(AL.LoginScreen);
                    else
                    {
                        if (AL.RunningJobsScreen != null)
                            UI.GoBackToScreen(AL.RunningJobsScreen);
                        else
                            UI.NewRunningJobsScreen();
                    }
                }
                else
                {
                    // Simple mode sends nothing to the service here; the bookings are collected on
                    // AL with mode Stop for the stop-job screen.
                    AL.CreatedPDCBookings = new List<PDCBooking>();
                    AL.CurrentPDCBookingBookingMode = BookingMode.Stop;

                    //Additional LogOff Booking
                    if (ScannedOperation.SetupTimeInSeconds > 0)
                    {
                        //Setup
                        var setupAndJobTimeInSeconds = Convert.ToDouble(ScannedOperation.SetupTimeInSeconds) + Convert.ToDouble(ScannedOperation.JobTimeInSeconds);
                        // Back-dates the setup by setup plus job time. At 10:00:00 with 600 s
                        // setup and 1800 s job, setup is 09:20:00 and logoff and login are both
                        // 09:30:00. The date comes from the shifted moment, so 00:10 minus 40
                        // minutes gives the previous day at 23:30.
                        pdcBooking.Date = currentDateTime.AddSeconds(-setupAndJobTimeInSeconds).Date;
                        pdcBooking.Time = currentDateTime.AddSeconds(-setupAndJobTimeInSeconds) - currentDateTime.AddSeconds(-setupAndJobTimeInSeconds).Date;
                        AL.CreatedPDCBookings.Add(pdcBooking);

                        //Logoff
                        pdcBooking = GetNewPDCBooking(PDCPostingCodes.Logoff, currentDateTime.AddSeconds(-Convert.ToDouble(ScannedOperation.JobTimeInSeconds)));
                        AL.CreatedPDCBookings.Add(pdcBooking);
                    }

                    //Login
                    pdcBooking = GetNewPDCBooking(PDCPostingCodes.Login, currentDateTime.AddSeconds(-Convert.ToDouble(ScannedOperation.JobTimeInSeconds)));
                    // The login booking is always added; with no setup time the list holds only
                    // this one.
                    AL.CreatedPDCBookings.Add(pdcBooking);

                    // The operation's last-booking fields take the login booking's date and time,
                    // which is the last booking built.
                    ScannedOperation.LastPDCBookingDate = pdcBooking.Date;
                    ScannedOperation.LastPDCBookingTime = pdcBooking.Time;
                    ScannedOperation.LastPDCBookingWorkCenter = SelectedWorkCenter.Code;
                    AL.RunningJobsSelectedOperations = new List<Operation>() { ScannedOperation };
                    UI.NewStopJobScreen();
                }
            }
        }

        /// <summary>
        /// Splits the moment into a midnight Date and a time-of-day Time, so 14:05:30 gives Time
        /// 14:05:30. Needs ScannedOperation set; the work center code is "" when none is selected.
        /// </summary>
        private PDCBooking GetNewPDCBooking(PDCPostingCodes postingCode, DateTime bookingDateTime)
        {
            PDCBooking pdcBooking = new PDCBooking();
            pdcBooking.EmployeeID = AL.Employee.EmpNumber;
            pdcBooking.PDCBookingCode = postingCode;
            pdcBooking.IsNew = true;
            pdcBooking.ScannedOperationID = ScannedOperation.ScannedOperationID;
            pdcBooking.Date = bookingDateTime.Date;
            pdcBooking.Time = bookingDateTime - bookingDateTime.Date;
            pdcBooking.OperationCode = ScannedOperation.OperationCode;
            pdcBooking.ProductCode = ScannedOperation.MainProductCode;
            pdcBooking.ProductionOrderDocEntry = ScannedOperation.ProductionOrderDocEntry;
            pdcBooking.ProductionOrderDocNum = ScannedOperation.ProductionOrderDocNum;
            pdcBooking.ProductionOrderOperationID = ScannedOperation.Code;
            pdcBooking.WorkCenterCode = SelectedWorkCenter == null ? "" : SelectedWorkCenter.Code;
            pdcBooking.OperationName = ScannedOperation.OperationName;
            pdcBooking.ProductName = ScannedOperation.MainProductName;

            return pdcBooking;
        }

        /// <summary>
        /// Compares the ID with the three constants; at most one matches, and an unknown ID does
        /// nothing.
        /// </summary>
        public void OnOKAnsweredForUserQueryWarningResponse(string messageBoxId)
        {
            try
            {
                if (messageBoxId == MSGBXID_StartNewOperation_Setup)
                    _OnStartSetupPressed();

                if (messageBoxId == MSGBXID_StartNewOperation_Job)
                    _OnStartjobPressed();

                if (messageBoxId == MSGBXID_StartNewOperation_Admin)
                    _OnApprovePressed();
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        /// <summary>
        /// Checks in order: operation, work center, co-worker limit, closed, already started,
        /// required setup, open setup, parallel limit, then the user query with kind 1, setup flag
        /// false and the operation's Code.
        /// </summary>
        public void OnStartjobPressed()
        {
            try
            {
                using (PDCService svc = new PDCService())
                {
                    if (ScannedOperation == null)
                    {
                        ShowErrorMessage("PleaseTypeAValidOperationIDFirst");
                        return;
                    }
                    if (SelectedWorkCenter == null)
                    {
                        ShowErrorMessage("PleaseSelectAValidWorkCenterFirst");
                        return;
                    }
                    // With a maximum of 2 and three scanned co-workers, a warning is shown and the
                    // job is not started.
                    if (AL.NumberOfCoWorkers > 0 && AL.NumberOfCoWorkers > AL.Configuration.MaximumNumberOfCoWorkersOnPDCStartJobScreen)
                    {
                        UI.ShowWarningMessage(UI.TranslateText("MaximumNumberOfCoWorkersOnPDCStartJobScreenWarning", AL.Configuration.MaximumNumberOfCoWorkersOnPDCStartJobScreen));
                        return;
                    }

                    if ((bool)svc.Instance.CheckOperationWasClosedAndFinished(BLRequestCtx, ScannedOperation.ScannedOperationID).Value == true)
                    {
                        ShowErrorMessage("ThisOperationHasBeenAlreadyClosed");
                        return;
                    }

                    if ((bool)svc.Instance.CheckOperationIsAlreadyStartedByEmployeeOnWorkCenter(BLRequestCtx, ScannedOperation.ScannedOperationID,
                        AL.Employee.EmpNumber, SelectedWorkCenter == null ? "" : SelectedWorkCenter.Code).Value == true)
                    {
                        ShowErrorMessage("YouHaveAlreadyStartedThisJobOnThisWorkCenter", SelectedWorkCenter.Code);
                        return;
                    }

                    // A prior setup booking is required only when the configuration enforces
                    // planned setups and the operation has setup time.
                    if (AL.Configuration.EnforcePlannedSetups)
                    {
                        if (ScannedOperation.SetupTimeInSeconds > 0)
                        {
                            bool setupBookingExists = (bool)svc.Instance.PDCBookingHasSetup(BLRequestCtx, ScannedOperation.Code,
                                SelectedWorkCenter == null ? "" : SelectedWorkCenter.Code).Value;
                            if (!setupBookingExists)
                            {
                                ShowErrorMessage("StartSetupIsRequiredBeforeStartingJob");
                                return;
                            }
                        }
                    }

                    // An open setup blocks the start whether or not planned setups are enforced.
                    bool setupIsOpen = (bool)svc.Instance.PDCBookingHasSetupOpen(BLRequestCtx, ScannedOperation.Code,
                        SelectedWorkCenter == null ? "" : SelectedWorkCenter.Code).Value;
                    if (setupIsOpen)
                    {
                        ShowErrorMessage("PleaseFirstCloseTheSetupJobForThisOperationAndWorkCenter");
                        return;
                    }

                    List<Operation> lstActiveOperations = svc.Instance.GetActivePendingOperations(BLRequestCtx, AL.Employee.EmpNumber);
                    if (lstActiveOperations.Count >= AL.Employee.MaximumParallelOperations && AL.Employee.MaximumParallelOperations >= 1)
                    {
                        ShowErrorMessage("TooManyActiveOperationsBreakAnActiveOperationToOpenANewOne");
                        return;
                    }

                    Response response = svc.Instance.StartNewOperationUserQuery(BLRequestCtx, 1, AL.Employee.EmpNumber, ScannedOperation.Code, false, UI.GetTerminalID());
                    if (!string.IsNullOrEmpty(response.Error))
                    {
                        ShowErrorMessage("PDCBookingValidationFailed", response.Error);
                        return;
                    }
                    // A true Result starts at once; otherwise the warning box tagged Job resumes
                    // the start on OK.
                    if (response.Result)
                        _OnStartjobPressed();
                    else
                        UI.NewMessageBoxScreen(Screen, MessageType.Warning, response.Warning, "OK", "Cancel", null, MSGBXID_StartNewOperation_Job);
                }
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        private void _OnStartjobPressed()
        {
            // Mode, posting code, posting time and an empty booking list are set before the
            // booking is created and performed through AL.
            AL.CurrentPDCBookingBookingMode = BookingMode.Start;
            AL.CurrentPDCBookingPostingCode = PDCPostingCodes.Login;
            AL.RunningJobsPostingDateTime = AL.ServerTime;
            AL.CreatedPDCBookings = new List<PDCBooking>();
            AL.CurrentPDCBooking = AL.CreateNewPDCBooking(ScannedOperation, SelectedWorkCenter.Code, 0, 0, null, false); 
            AL.PerformPDCBookingForCurrentProduct();
        }

        /// <summary>
        /// Reached directly when the admin query succeeds, or after OK on its warning box.
        /// </summary>
        private void _OnApprovePressed()
        {
            UI.NewApproveScreen();
        }

        public void OnApprovePressed()
        {
            try
            {
                Response response = null;
                using (PDCService svc = new PDCService())
                {
                    // Query kind 3 carries no operation; the service is disposed before the
                    // response is handled.
                    response = svc.Instance.StartNewOperationUserQuery(BLRequestCtx, 3, AL.Employee.EmpNumber, (string)null, false, UI.GetTerminalID());
                }

                if (response.Result)
                    _OnApprovePressed();
                else if (!string.IsNullOrEmpty(response.Warning))
                {
                    UI.NewMessageBoxScreen(Screen, MessageType.Warning, response.Warning, "OK", "Cancel", null, MSGBXID_StartNewOperation_Admin);
                }
                else
                {
                    // With neither a Result nor a Warning, the raw Error text is shown as it is,
                    // not looked up as a message key.
                    UI.ShowErrorMessage(response.Error);
                }
            }
            catch (Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnCoWorkerCFLClicked()
        {
            // Refuses to open when the scanned count is already above the configured maximum.
            if (AL.NumberOfCoWorkers > 0 && AL.NumberOfCoWorkers > AL.Configuration.MaximumNumberOfCoWorkersOnPDCStartJobScreen)
            {
                UI.ShowWarningMessage(UI.TranslateText("MaximumNumberOfCoWorkersOnPDCStartJobScreenWarning", AL.Configuration.MaximumNumberOfCoWorkersOnPDCStartJobScreen));
                return;
            }

            List<Employee> availableCoWorkers = AL.GetAllPDCemployees();
            if (AL.NumberOfCoWorkers > 0)
                UI.ShowInformationMessage(UI.TranslateText("YouNeedToSelectNumberOfCoWorkersInformation", AL.NumberOfCoWorkers));

            // The multi-select chooser receives all PDC employees, with the current co-worker
            // selection preselected.
            UI.NewSimpleChooserMultiSelectScreen(Screen, availableCoWorkers, null, SimpleChooserKind.Employee, SimpleChooserKind.Employee.ToString(), AL.SelectedCoWorkers);
        }

        public void OnCoWorkersSelected(List<Employee> employees)
        {
            AL.SelectedCoWorkers = employees;
            // Employee numbers are made distinct, sorted and joined with "##"; picks of 7, 3 and 7
            // give "3##7".
            AL.SelectedCoWorkerEmpIDs = string.Join("##", employees.Select(e => e.EmpNumber).Distinct().OrderBy(o => o).ToArray());
        }
        #endregion

        /// <summary>
        /// Over the maximum, a warning is shown but the count is still stored; the co-worker
        /// chooser and the job start then refuse until a lower count is scanned.
        /// </summary>
        public void OnCoWorkersScanned(int numberOfCoWorkers)
        {
            if (numberOfCoWorkers > 0 && numberOfCoWorkers > AL.Configuration.MaximumNumberOfCoWorkersOnPDCStartJobScreen)
            {
                UI.ShowWarningMessage(UI.TranslateText("MaximumNumberOfCoWorkersOnPDCStartJobScreenWarning", AL.Configuration.MaximumNumberOfCoWorkersOnPDCStartJobScreen));
            }
            AL.NumberOfCoWorkers = numberOfCoWorkers;
        }
    }
}
