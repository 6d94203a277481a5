/*
 * Runs the PDC login screen. A scanned employee ID is checked against the PDC service and stored
 * in AL.Employee. The login button then runs a user-identification query before the licence, PTM
 * and running-jobs checks, which open either the start-job or the running-jobs screen. OnLoad
 * publishes the screen as AL.LoginScreen and OnUnload clears it. A warning from the query opens a
 * message box tagged with MSGBXID_UserIdentification_Login, and answering OK re-enters the private
 * login path. Two flags decide what a later activation of the screen does.
 */
using System;
using System.Linq;
using AppLogicBaseCustomization;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using BXPPSMobilePDCData;
using BXPPSMobilePDCServices;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implmentation of the ILoginEvents.
	/// </summary>
	public class LoginEvents : EventsBase, ILoginEvents
	{
        /// <summary>
        /// Passed as the message box ID so the OK callback can tell this login warning apart from
        /// other boxes answered on the same screen.
        /// </summary>
        public const string MSGBXID_UserIdentification_Login = "UI_Login";

		#region Fields

        /// <summary>
        /// Set in OnLoad; while it is true, activation only clears the shown employee instead of
        /// leaving the screen.
        /// </summary>
        private bool myIsLoginFirstActivated;
        /// <summary>
        /// Set just before the warning box opens, so that the activation after the box closes stays
        /// on this screen; OnActivate resets it.
        /// </summary>
        private bool myIsLoginActivatedFromMessageBox;

		#endregion
		
		protected ILoginScreen Screen
		{
			get { return (ILoginScreen) base.Screen; }
		}

		protected override bool TimeOutEnabled
		{
			get { return false; } //Timeout will be disabled on login screens
		}

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="loginScreen">screen to which this event belongs</param>
		public LoginEvents(ILoginScreen loginScreen)
			: base(loginScreen)
		{
		}

		#region ILoginScreenEvents implementation
		public override void OnLoad()
		{
            try
            {
			//Call base
			base.OnLoad();

			//Keep a reference to the given screen for future use from the app logic
			AL.LoginScreen = Screen;

            myIsLoginFirstActivated = true;

		    // In simple-job-completion-only mode the main menu stays disabled; otherwise it is
		    // enabled when at least one non-PDC module is configured.
		    if (AL.ExtendedTerminalConfiguration.SimpleJobCompletionOnly)
		        Screen.SetMainMenuButtonEnabled(false);
		    else
                Screen.SetMainMenuButtonEnabled(AL.Configuration.PTMEnabled || AL.Configuration.QCEnabled || AL.Configuration.WMEnabled || AL.Configuration.WCJEnabled || AL.Configuration.WCTEnabled);

			if (AL.Configuration.LoginTextIsPasswordProtected) 
				Screen.SetLoginTextToPasswordProtected();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public override void OnUnload()
		{
            try
            {
			//Call base
			base.OnUnload();

			//Destroy reference to screen
			AL.LoginScreen = null;
            }
            catch (Exception exc)
            {
                UI.HandleException(exc);
            }
		}

		public void OnActivate()
		{
            try
            {
                if (myIsLoginFirstActivated)
                {
                    // With PTM disabled the flag stays true, so every activation just clears the
                    // employee. With PTM enabled only the first activation does; later ones go
                    // back to the main menu unless a message box has just closed.
                    myIsLoginFirstActivated =  !AL.Configuration.PTMEnabled;
                    
                    //Erase employee and login data before login out
                    Screen.FillEmployee(null);
                }
                else
                {
                    if (!myIsLoginActivatedFromMessageBox)
                        UI.GoBackToScreen(this.AL.MainMenuScreen);
                    else
                        myIsLoginActivatedFromMessageBox = false;
                }
			}
            catch (Exception exc)
            {
                UI.HandleException(exc);
            }
		}

		public void OnEmployeeIDScanned(string employeeID)
		{
			//Check the employee when scanning his ID
			try
			{
				using (PDCService proxy = new PDCService())
				{
					if (string.IsNullOrEmpty(employeeID))
						return;
					AL.Employee = proxy.Instance.GetEmployeeDetails(this.BLRequestCtx, employeeID);
					if (AL.Employee == null)
					{
                        // The card-code message is shown when an employee code field is
                        // configured; otherwise the message quotes the scanned ID.
                        if (!string.IsNullOrEmpty(this.AL.Configuration.EmployeeCodeField))
                            ShowErrorMessage("InvalidEmployeeCardCode");
                        else
                            ShowErrorMessage("NoEmployeeFoundForID", employeeID);
						Screen.FillEmployee(null);
						Screen.FocusOnEmployeeID();
					}
					else if (AL.Employee.CanUsePDCTerminal == false)
					{
						ShowErrorMessage("NotAPDCEmployee", AL.Employee.FirstName, AL.Employee.LastName);
						Screen.FillEmployee(null);
						// Cleared so that a later login press is rejected by the null check in
						// OnButtonLoginPressed.
						AL.Employee = null;
						Screen.FocusOnEmployeeID();
					}
					else
					{
						// Only a valid employee who may use PDC reaches this branch and becomes
						// the BL context user.
						Screen.FillEmployee(AL.Employee);
						//Set login in BL server cfg
						AL.BLServerCfg.ContextUser = AL.Employee.EmpNumber.ToString();
					}
				}
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnClearEmployee()
		{
			try
			{
				AL.Employee = null;
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		/// <summary>
		/// Expects AL.Employee to be non-null. It is called from OnButtonLoginPressed after that
		/// check, or from the warning-box OK. The licence check comes first, then PTM, then running
		/// jobs.
		/// </summary>
		private void _OnButtonLoginPressed()
		{
            using (PDCService proxy = new PDCService())
            {
                //Check if the employee has the right to log-in
                proxy.Instance.CheckPDCLicense(BLRequestCtx, "");

                //Check PTM condition
                if (this.AL.Configuration.PTMEnabled)
                {
                    PTMRecord record = proxy.Instance.GetEmployeeLastPTMRecord(BLRequestCtx, this.AL.Employee.EmpNumber);
                    // Login passes only if the last PTM record is a login (Action true). For
                    // example, a last record of logout, or no record at all, blocks the login and
                    // clears the employee.
                    if (record == null || record.Action == false)
                    {
                        this.ShowErrorMessage("LoginFirstWithPersonalTimeManagement");
                        this.AL.Employee = null;
                        Screen.FillEmployee(this.AL.Employee);
                        Screen.FocusOnEmployeeID();                        
                        return;
                    }
                }

                //Check if the employee has running jobs
                this.AL.RunningJobsOperations = proxy.Instance.GetActivePendingOperations(BLRequestCtx, this.AL.Employee.EmpNumber);
                // In simple job mode the start-job screen opens even when running jobs exist;
                // otherwise any pending operation leads to the running-jobs screen.
                if (this.AL.RunningJobsOperations.Count == 0 || this.AL.IsSimpleJobMode)
                {
                    this.AL.StartJobScreenComesFromRunningJobs = false;
                    UI.NewStartJobScreen();
                }
                else
                    UI.NewRunningJobsScreen();
            }

            //New login on BL
             Screen.EmployeeLoggedIn(this.AL.Employee);

             //Success
             this.ShowInformationMessage("SuccessfullLogin", this.AL.Employee.FirstName, this.AL.Employee.LastName);
		}

		public void OnButtonLoginPressed()
		{
			try
			{
				//Employee ID must be given...
				if (AL.Employee == null)
				{
					ShowErrorMessage("PleaseTypeAValidEmployeeIDFirst");
			 		Screen.FocusOnEmployeeID();
					return;
				}

                //Check for user identification
                this.AL.GetExtendedTerminalConfigurationFromServer();
                // The login proceeds if Result is true. Otherwise a non-empty Warning asks for
                // confirmation, and anything else shows the Error.
                Response resultResponse = null;
                using (PDCService proxy = new PDCService())
                {
                    resultResponse = proxy.Instance.ExecuteUserIdentificationUserQuery(BLRequestCtx, (int) PDCServicesConstants.UserQueryCode.UI_WorkingEmployee, this.AL.Employee.EmpNumber, UI.GetTerminalID());
                }
                if (resultResponse.Result)
                {
                    this._OnButtonLoginPressed();
                }
                else
                {
				    if (!string.IsNullOrEmpty(resultResponse.Warning))
                    {
                        // Set before the box opens, because the screen is reactivated when the box
                        // closes.
                        this.myIsLoginActivatedFromMessageBox = true;
                        UI.NewMessageBoxScreen(this.Screen, MessageType.Warning, resultResponse.Warning, "OK", "Cancel", null, MSGBXID_UserIdentification_Login);
                    }
                    else
                    {
                        UI.ShowErrorMessage(resultResponse.Error);
                    }
                }
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}
			
		/// <summary>
		/// Forced login.
		/// </summary>
		public void OnForceButtonLoginPressed()
		{
            if (AL.Employee != null)
            {
                this.OnButtonLoginPressed();
            }
		}

		public void OnBacktToMainMenu()
		{
			Screen.CloseScreen();
		}

        public void OnMessageBoxAnsweredOKToWarningResultUserQueries(string messageBoxId)
        {
            try
            {
                // Answers carrying any other box ID are ignored.
                if (messageBoxId == MSGBXID_UserIdentification_Login)
                    this._OnButtonLoginPressed();
            }
            catch (Exception exc)
            {
                UI.HandleException(exc);
            }
        }

		#endregion
	}
}
