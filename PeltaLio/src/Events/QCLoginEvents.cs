using System;
using System.Linq;
using PeltaLio.EventInterfaces;
using BXPPSMobilePDCServices;
using PeltaLio.Screens;
using BXPPSMobilePDCData;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implmentation of the IQCLoginEvents.
	/// </summary>
	public class QCLoginEvents : EventsBase, IQCLoginEvents
	{
		protected IQCLoginScreen Screen
		{
			get { return (IQCLoginScreen) base.Screen; }
		}

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="screen">screen</param>
		public QCLoginEvents(IQCLoginScreen screen)
			: base(screen)
		{
			//Keep a reference to the given screen for future use from the app logic
			AL.QCLoginScreen = screen;
		}

		/// <summary>
		/// Login screens stay open indefinitely while waiting for a scan, so the idle timeout is
		/// switched off.
		/// </summary>
		protected override bool TimeOutEnabled
		{
			get { return false; } //Timeout will be disabled on login screens
		}

		#region ILoginScreenEvents implementation

		public override void OnLoad()
		{
			try
			{
				//Call base
				base.OnLoad();

				// The main menu button is enabled only when some module other than QC is enabled,
				// since QC alone has nothing to go back to.
				Screen.SetMainMenuButtonEnabled(AL.Configuration.PDCEnabled || AL.Configuration.PTMEnabled || AL.Configuration.WMEnabled || AL.Configuration.WCJEnabled || AL.Configuration.WCTEnabled);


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
				AL.QCLoginScreen = null;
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
				//Erase employee and login data before login out
				Screen.FillInspector(null);
			}
			catch (Exception exc)
			{
				UI.HandleException(exc);
			}
		}

		public void OnInspectorIDScanned(string inspectorID)
		{
			try
			{
				using (PDCService proxy = new PDCService())
				{
					// An empty scan is ignored without touching the current inspector or the
					// screen.
					if (string.IsNullOrEmpty(inspectorID))
						return;
					AL.Employee = proxy.Instance.GetEmployeeDetails(this.BLRequestCtx, inspectorID);
					if (AL.Employee == null)
					{
						ShowErrorMessage("NoEmployeeFoundForID", inspectorID);
						Screen.FillInspector(null);
						Screen.FocusOnInspectorID();
					}
					else if (AL.Employee.CanUseQCTerminal == false)
					{
						ShowErrorMessage("NotAQCEmployee", AL.Employee.FirstName, AL.Employee.LastName);
						Screen.FillInspector(null);
						// Cleared after the error so that a pressed login button cannot proceed
						// with an employee who lacks QC rights.
						AL.Employee = null;
						Screen.FocusOnInspectorID();
					}
					else
					{
						Screen.FillInspector(AL.Employee);
						//Set login in BL server cfg
						AppLogic.Me.BLServerCfg.ContextUser = AL.Employee.EmpNumber.ToString();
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
			//Grab screen and proxy
			try
			{
				//Employee ID must be given...
				if (AL.Employee == null)
				{
					ShowErrorMessage("PleaseTypeAValidEmployeeIDFirst");
					Screen.FocusOnInspectorID();
					return;
				}

				//Check if the inspector has the right to log-in
				using (PDCService proxy = new PDCService())
				{
					// Throws when no QC licence is available; the exception is reported by the
					// catch and the menu is not opened.
					proxy.Instance.CheckQCLicense(BLRequestCtx, "");
				}

				//New login on BL
				Screen.InspectorLoggedIn(AL.Employee);

				//Now go to main menu
				UI.NewQCMenuScreen();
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
			// Silently does nothing without a scanned inspector, unlike the normal login button
			// which shows an error.
			if (AL.Employee != null) 
				OnButtonLoginPressed();
		}

		public void OnButtonMainMenuPressed()
		{
			Screen.CloseScreen();
		}

		#endregion ILoginScreenEvents implementation
	}
}
