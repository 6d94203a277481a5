using System;
using System.Collections.Generic;
using PeltaLio.EventInterfaces;
using BXPPSMobilePDCServices;
using PeltaLio.Screens;
using BXPPSMobilePDCData;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IPTMEvents.
	/// </summary>
	public class PTMEvents : EventsBase, IPTMEvents
	{
		/// <summary>
		/// Screen.
		/// </summary>
		protected IPTMScreen Screen
		{
			get { return (IPTMScreen)base.Screen; }
		}

		/// <summary>
		/// PTM reason.
		/// </summary>
		protected Reason PTMReason { get; set; }

		/// <summary>
		/// Last PTM record of the employee.
		/// </summary>
		protected PTMRecord PTMRecord { get; set; }

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="screen">screen to which this event belongs</param>
		public PTMEvents(IPTMScreen screen)
			: base(screen)
		{
		}

        #region IPTMEvents implementation

        public override void OnLoad()
        {
            try
            {
                //Call base
                base.OnLoad();

                if (AL.Configuration.LoginTextIsPasswordProtected) 
                    Screen.SetLoginTextToPasswordProtected();
            }
            catch (Exception exc)
            {
                UI.HandleException(exc);
            }
        }

        public void OnActivate()
        {
            //Nothing to do
        }

        public override void OnUnload()
        {
            base.OnUnload();
        }

		public override void OnTimeOut()
		{
			try
			{
				ShowWarningMessage("SessionExpired");
				AL.PTMEmployee = null;
				Screen.CloseScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

        /// <summary>
        /// Employee ID scanned: check employee and grab latest PTM data.
        /// </summary>
        /// <param name="employeeID">employee ID</param>
        public void OnEmployeeNameScanned(string employeeID)
        {
			//Check the employee when scanning his ID or switching login
			try
			{
				using (PDCService proxy = new PDCService())
				{
					if (string.IsNullOrEmpty(employeeID))
						return;
					AL.PTMEmployee = proxy.Instance.GetEmployeeDetails(this.BLRequestCtx, employeeID);
					if (AL.PTMEmployee == null)
					{
						ShowErrorMessage("NoEmployeeFoundForID", employeeID);
						Screen.SetEmployeeField(null, null);
						Screen.FocusOnEmployeeField();
					}
					else if (AL.PTMEmployee.CanUsePTMTerminal == false)
					{
						ShowErrorMessage("NotAPTMEmployee", AL.PTMEmployee.FirstName, AL.PTMEmployee.LastName);
						Screen.SetEmployeeField(null, null);
						AL.PTMEmployee = null;
						Screen.FocusOnEmployeeField();
					}
					else
					{
                        // Shown next to the employee so the user sees whether the last booking was
                        // in or out.
                        PTMRecord = proxy.Instance.GetEmployeeLastPTMRecord(BLRequestCtx, AL.PTMEmployee.EmpNumber); //last record of this employee
                        Screen.SetEmployeeField(AL.PTMEmployee, PTMRecord);
						//Set login in BL server cfg
						AppLogic.Me.BLServerCfg.ContextUser = AL.PTMEmployee.EmpNumber.ToString();
					}
				}
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
        }

		public void OnCancelPressed()
		{
			try
			{
				AL.PTMEmployee = null;
				Screen.CloseScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnLoginPressed()
		{
			try
			{
				PerformLoginOrLogout(true);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnLogoutPressed()
		{
			try
			{
				PerformLoginOrLogout(false);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Perform PTM login or logout.
		/// </summary>
		/// <param name="action">true for login, false for logout</param>
		private void PerformLoginOrLogout(bool action)
		{

			using (PDCService proxy = new PDCService())
			{
				// Server time is used so bookings do not depend on the terminal clock; Time holds
				// the offset since midnight.
				DateTime nowDateTime = AL.ServerTime;
				DateTime nowDate = nowDateTime.Date;

				//Employee must be given...
				if (AL.PTMEmployee == null)
				{
					ShowErrorMessage("PleaseTypeAValidEmployeeIDFirst");
					return;
				}

				//Reason must be given on logout if this is required
				if (action == false && AL.Configuration.PTMReasonMandatoryOnLogout && PTMReason == null)
				{
					ShowErrorMessage("ReasonIsMandatoryOnLogout");
					return;
				}

				//Check if the user can logout, pending operations block logout
                if (action == false && AL.Configuration.PTMDisableLeaveOnPendingOperations)
                {
                    List<Operation> pendingOperations = proxy.Instance.GetActivePendingOperations(BLRequestCtx, AL.PTMEmployee.EmpNumber);
                    if (pendingOperations.Count != 0)
                    {
                        ShowErrorMessage("ThereAreOpenPDCBookings");
                        return;
                    }
                }

				//Check if the employee has the right to log-in
				proxy.Instance.CheckPTMLicense(BLRequestCtx, "");

				bool doubleBooking = false;

				//Handle double booking and automatic double booking avoidance
				PTMRecord lastPTMRecord = proxy.Instance.GetEmployeeLastPTMRecord(BLRequestCtx, AL.PTMEmployee.EmpNumber);
				// Action is true for login and false for logout; a match with the last record
				// means the same direction twice in a row.
				if (lastPTMRecord != null && action == lastPTMRecord.Action)
				{
                    //Logic only if double booking is forbidden
                    if (AL.Configuration.PTMEnforceInOutBookings)
                    {
                        //Error message and stop
                        ShowErrorMessage("CannotBookSameActionAsLastAction");
                        return;
                    }

					//Check if automatic booking is enabled
					if (AL.Configuration.PTMEnableAutomaticEntryCorrection)
					{ 
						//Exceeding delay?
						DateTime lastRecordDT = lastPTMRecord.Date + lastPTMRecord.Time;
						DateTime maxErrorDT = lastRecordDT.AddMinutes(AL.Configuration.PTMAutomaticEntryCorrectionInterval);
						// Once the correction interval has passed, a missed opposite booking is
						// assumed; within it, the request counts as a double booking.
						if (maxErrorDT < nowDateTime)
						{
                            //Automatic logout depending on latest record's action
                            if (action == true)
                            {
                                // For a repeated login, a logout is inserted at last login plus
                                // the correction duration, e.g. login 08:00 with 480 minutes gives
                                // a logout at 16:00.
                                maxErrorDT = lastRecordDT.AddMinutes(AL.Configuration.PTMAutomaticEntryCorrectionDuration);
                                PTMRecord autoLogoutPTM = new PTMRecord();
                                autoLogoutPTM.Action = !action; //logout
                                autoLogoutPTM.EmployeeID = AL.PTMEmployee.EmpNumber;
                                autoLogoutPTM.Date = maxErrorDT.Date;
                                autoLogoutPTM.Time = maxErrorDT - maxErrorDT.Date;
                                proxy.Instance.PerfomLoginOrLogout(BLRequestCtx, autoLogoutPTM); 
                            }
						}
						else
						{
							doubleBooking = true;
						}

						//Book as actual request
					}
					else
					{
						doubleBooking = true;
					}
				}


				//Prepare PTM record
				PTMRecord ptmRecord = new PTMRecord();
				ptmRecord.Action = action;
				ptmRecord.EmployeeID = AL.PTMEmployee.EmpNumber;
				ptmRecord.Date = nowDate;
				ptmRecord.Time = nowDateTime - nowDate;
				ptmRecord.ReasonCode = PTMReason == null ? null : PTMReason.Code;
				ptmRecord.ReasonName = PTMReason == null ? null : PTMReason.Name;

				//Log in or out
				proxy.Instance.PerfomLoginOrLogout(BLRequestCtx, ptmRecord);

				//Force-break all running operations
				Response br = proxy.Instance.BreakActiveOperations(BLRequestCtx, AL.PTMEmployee.EmpNumber);
				int rowsBroken = br.BrokenOperations;

				//Inform the user that all work for the logged in-out employee are broken
				string resultMessage = "";
				// Double bookings are still stored but reported as a warning rather than
				// information.
				if (doubleBooking == false)
					resultMessage = UI.TranslateText(action ? "SuccessfullLogin" : "SuccessfullLogout", AL.PTMEmployee.FirstName, AL.PTMEmployee.LastName);
				else
					resultMessage = UI.TranslateText(action ? "DoubleLoginBooked" : "DoubleLogoutBooked", AL.PTMEmployee.FirstName, AL.PTMEmployee.LastName);
				if (rowsBroken != 0)
                    resultMessage += " (" + UI.TranslateText("OperationsHasBeenBroken", rowsBroken) + ")";
				if (doubleBooking)
					UI.ShowWarningMessage(resultMessage);
				else
					UI.ShowInformationMessage(resultMessage);

				//Wipe out selected employee and the screen
				AL.PTMEmployee = null;
				PTMReason = null;
				Screen.CloseScreen();
			}

		}

		/// <summary>
		/// Called when a reason code is scanned: check and set the field.
		/// </summary>
		/// <param name="reasonCode">reason code</param>
		public void OnReasonScanned(string reasonCode)
		{
			//Check the reason when scanning its code
			try
			{
				using (PDCService proxy = new PDCService())
				{
					if (string.IsNullOrEmpty(reasonCode))
						return;
					PTMReason = proxy.Instance.GetReason(BLRequestCtx, reasonCode);
					if (PTMReason == null)
					{
						ShowErrorMessage("NoReasonFoundForCode", reasonCode);
						Screen.SetReasonField(null);
						Screen.FocusOnReasonField();
					}
					else
					{						
						Screen.SetReasonField(PTMReason);
					}
				}
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnReasonCFLPressed()
		{
			try
			{
				List<Reason> list;
				using (PDCService proxy = new PDCService())
				{
					list = proxy.Instance.QueryAllReasons(BLRequestCtx);
				}
				//Go to reason simple chooser screen
				UI.NewSimpleChooserScreen(this.Screen, list, this.PTMReason,
										  SimpleChooserKind.Reason, SimpleChooserKind.Reason.ToString());
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Callback from the reason chooser opened in OnReasonCFLPressed; the reason is not checked
		/// against the server again.
		/// </summary>
		public void OnResonSelectedByChooser(Reason reason)
		{
			try
			{
				PTMReason = reason;
				Screen.SetReasonField(reason);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnLogPressed()
		{
			try
			{
				if (AL.PTMEmployee == null)
				{
					ShowErrorMessage("PleaseTypeAValidEmployeeIDFirst");
					return;
				}
				UI.NewPTMLogScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		#endregion
	}
}
