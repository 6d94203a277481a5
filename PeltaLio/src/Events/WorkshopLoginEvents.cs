using System;
using PeltaLio.EventInterfaces;
using PeltaLio.Screens;
using BXPPSMobilePDCData;
using BXPPSMobilePDCServices;

namespace PeltaLio.Events
{
	/// <summary>
	/// Implementation of the IQCLoginEvents for the workshop monitor: the QC login screen, opened
	/// from the main menu's workshop monitor entry, logs in an employee who may watch the workshop
	/// (one who approves bookings) and opens the monitor.
	/// </summary>
	public class WorkshopLoginEvents : EventsBase, IQCLoginEvents
	{
		protected new IQCLoginScreen Screen
		{
			get { return (IQCLoginScreen)base.Screen; }
		}

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		/// <param name="screen">screen</param>
		public WorkshopLoginEvents(IQCLoginScreen screen)
			: base(screen)
		{
			//Keep a reference to the given screen: time-out and logout of the monitor go back to it
			AL.QCLoginScreen = screen;
		}

		/// <summary>
		/// Login screens stay open indefinitely while waiting for a scan, so the idle timeout is
		/// switched off.
		/// </summary>
		protected override bool TimeOutEnabled
		{
			get { return false; }
		}

		#region IQCLoginEvents implementation

		public override void OnLoad()
		{
			try
			{
				base.OnLoad();

				// The main menu button is enabled only when some module other than the workshop
				// monitor is enabled.
				Screen.SetMainMenuButtonEnabled(AL.Configuration.PDCEnabled || AL.Configuration.PTMEnabled || AL.Configuration.QCEnabled || AL.Configuration.WCJEnabled || AL.Configuration.WCTEnabled);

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
				//Erase employee and login data after logout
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
				if (string.IsNullOrEmpty(inspectorID))
					return;
				using (PDCService proxy = new PDCService())
				{
					AL.Employee = proxy.Instance.GetEmployeeDetails(BLRequestCtx, inspectorID);
				}
				if (AL.Employee == null)
				{
					ShowErrorMessage("NoEmployeeFoundForID", inspectorID);
					Screen.FillInspector(null);
					Screen.FocusOnInspectorID();
				}
				else if (!AL.Employee.CanApproveJobs)
				{
					// Watching everybody's operations is the work of those who approve the
					// bookings.
					ShowErrorMessage("NotAWMEmployee", AL.Employee.FirstName, AL.Employee.LastName);
					Screen.FillInspector(null);
					AL.Employee = null;
					Screen.FocusOnInspectorID();
				}
				else
				{
					Screen.FillInspector(AL.Employee);
					//Set login in BL server cfg
					AL.BLServerCfg.ContextUser = AL.Employee.EmpNumber.ToString();
				}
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
					Screen.FocusOnInspectorID();
					return;
				}

				Screen.InspectorLoggedIn(AL.Employee);
				UI.NewWorkshopMonitorScreen();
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

		public void OnButtonMainMenuPressed()
		{
			Screen.CloseScreen();
		}

		#endregion
	}
}
