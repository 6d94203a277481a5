using System;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IWCLoginEvents for the work-center journal; WCTLoginEvents changes only
	/// the module and the list that follows.
	/// </summary>
	public class WCJLoginEvents : EventsBase, IWCLoginEvents
	{
		protected new IWCLoginScreen Screen
		{
			get { return (IWCLoginScreen)base.Screen; }
		}

		protected override bool TimeOutEnabled
		{
			get { return false; } //Timeout will be disabled on login screens
		}

		/// <summary>
		/// True when a module other than this one is enabled, so the main menu has something to offer.
		/// </summary>
		protected virtual bool OtherModulesEnabled
		{
			get { return AL.Configuration.PDCEnabled || AL.Configuration.PTMEnabled || AL.Configuration.QCEnabled || AL.Configuration.WMEnabled || AL.Configuration.WCTEnabled; }
		}

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="screen">screen to which this event belongs</param>
		public WCJLoginEvents(IWCLoginScreen screen)
			: base(screen)
		{
			//Keep a reference to the given screen for future use from the app logic
			AL.WCLoginScreen = screen;
		}

		/// <summary>
		/// Opens the list of the module once the employee is logged in.
		/// </summary>
		protected virtual void OpenList()
		{
			UI.NewWCJListScreen();
		}

		#region IWCLoginEvents implementation

		public override void OnLoad()
		{
			try
			{
				//Call base
				base.OnLoad();

				Screen.SetMainMenuButtonEnabled(OtherModulesEnabled);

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
				AL.WCLoginScreen = null;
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
				//Erase employee and login data before login out, the header's name too
				AL.Employee = null;
				Screen.FillEmployee(null);
				Screen.SetEmployeeName(null);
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
						if (!string.IsNullOrEmpty(AL.Configuration.EmployeeCodeField))
							ShowErrorMessage("InvalidEmployeeCardCode");
						else
							ShowErrorMessage("NoEmployeeFoundForID", employeeID);
						Screen.FillEmployee(null);
						Screen.FocusOnEmployeeID();
					}
					else
					{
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

				//The terminal's work center decides which entries the list shows
				AL.GetExtendedTerminalConfigurationFromServer();

				//New login on BL
				Screen.EmployeeLoggedIn(AL.Employee);
				OpenList();
				ShowInformationMessage("SuccessfullLogin", AL.Employee.FirstName, AL.Employee.LastName);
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
				OnButtonLoginPressed();
		}

		public void OnBacktToMainMenu()
		{
			try
			{
				Screen.CloseScreen();
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		#endregion
	}
}
